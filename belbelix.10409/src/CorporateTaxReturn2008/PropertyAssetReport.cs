namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PropertyAssetReport {
        
        private TransactionItems usageRightsField;
        
        private TransactionItems ownershipRightsField;
        
        private TransactionRecord totalField;
        
        public PropertyAssetReport() {
            this.usageRightsField = new TransactionItems();
            this.ownershipRightsField = new TransactionItems();
            this.totalField = new TransactionRecord();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syq")]
        public TransactionItems syq {
            get {
                return this.usageRightsField;
            }
            set {
                this.usageRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("suoyq")]
        public TransactionItems suoyq {
            get {
                return this.ownershipRightsField;
            }
            set {
                this.ownershipRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zj")]
        public TransactionRecord zj {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
