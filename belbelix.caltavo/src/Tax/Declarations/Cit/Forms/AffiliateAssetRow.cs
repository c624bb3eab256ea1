namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("bhbqyxxzcqkMX", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AffiliateAssetRow {
        
        private string shareholderNameField;
        
        private string itemNameField;
        
        private double originalValueField;
        
        private double accumulatedDepreciationField;

        [System.Xml.Serialization.XmlElementAttribute("gdmc")]
        public string ShareholderName {
            get {
                return this.shareholderNameField;
            }
            set {
                this.shareholderNameField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("jsjc")]
        public double AccumulatedDepreciation {
            get {
                return this.accumulatedDepreciationField;
            }
            set {
                this.accumulatedDepreciationField = value;
            }
        }
    }
}
