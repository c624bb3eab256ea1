namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransfereeAdjustmentList {
        
        private TransfereeAssetRow[] adjustmentRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zcsrfsjqdgqjqqtzcMx")]
        public TransfereeAssetRow[] zcsrfsjqdgqjqqtzcMx {
            get {
                return this.adjustmentRowsField;
            }
            set {
                this.adjustmentRowsField = value;
            }
        }
    }
}
