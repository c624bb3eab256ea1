namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AffiliateEnterpriseList {
        
        private AffiliateEnterpriseRow[] affiliateEnterpriseRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqyxxMX")]
        public AffiliateEnterpriseRow[] bhbqyxxMX {
            get {
                return this.affiliateEnterpriseRowsField;
            }
            set {
                this.affiliateEnterpriseRowsField = value;
            }
        }
    }
}
