namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zczrfsjqdgqjqqtzcMx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransferorAssetRow {
        
        private string itemNameField;
        
        private double originalValueField;
        
        private double depreciationAmountField;

        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalValue {
            get {
                return this.originalValueField;
            }
            set {
                this.originalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yjsjc")]
        public double DepreciationAmount {
            get {
                return this.depreciationAmountField;
            }
            set {
                this.depreciationAmountField = value;
            }
        }
    }
}
