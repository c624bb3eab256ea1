namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransferorGridList {
        
        private AssetTransferorVO[] transferorRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zcsgzrfMx")]
        public AssetTransferorVO[] zcsgzrfMx {
            get {
                return this.transferorRowsField;
            }
            set {
                this.transferorRowsField = value;
            }
        }
    }
}
