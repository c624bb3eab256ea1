namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransferorAdjustmentList {
        
        private TransferorAssetRow[] adjustmentRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zczrfsjqdgqjqqtzcMx")]
        public TransferorAssetRow[] zczrfsjqdgqjqqtzcMx {
            get {
                return this.adjustmentRowsField;
            }
            set {
                this.adjustmentRowsField = value;
            }
        }
    }
}
