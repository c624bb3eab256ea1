namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AffiliateAssetList {
        
        private AffiliateAssetRow[] affiliateAssetRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqyxxzcqkMX")]
        public AffiliateAssetRow[] bhbqyxxzcqkMX {
            get {
                return this.affiliateAssetRowsField;
            }
            set {
                this.affiliateAssetRowsField = value;
            }
        }
    }
}
