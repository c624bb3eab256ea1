namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ClassificationAssetForm {
        
        private ClassificationAssetRow[] assetRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("bflqyxxzcqkMX")]
        public ClassificationAssetRow[] AssetRows {
            get {
                return this.assetRowsField;
            }
            set {
                this.assetRowsField = value;
            }
        }
    }
}
