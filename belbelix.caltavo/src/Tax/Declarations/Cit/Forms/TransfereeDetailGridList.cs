namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransfereeDetailGridList {
        
        private AssetTransferDetailVO[] detailRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zcsgMxxx")]
        public AssetTransferDetailVO[] zcsgMxxx {
            get {
                return this.detailRowsField;
            }
            set {
                this.detailRowsField = value;
            }
        }
    }
}
