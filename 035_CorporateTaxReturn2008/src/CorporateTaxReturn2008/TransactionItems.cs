namespace CorporateTaxReturn2008 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransactionItems {
        
        private TransactionRecord buildingsAndStructuresField;
        
        private TransactionRecord nonCurrentEquipmentField;
        
        private TransactionRecord specialAssetsField;
        
        private TransactionRecord nonCurrentIntangibleAssetsField;
        
        private TransactionRecord electronicEquipmentField;
        
        private TransactionRecord otherAssetsField;
        
        private TransactionRecord totalField;
        
        public TransactionItems() {
            this.buildingsAndStructuresField = new TransactionRecord();
            this.nonCurrentEquipmentField = new TransactionRecord();
            this.specialAssetsField = new TransactionRecord();
            this.nonCurrentIntangibleAssetsField = new TransactionRecord();
            this.electronicEquipmentField = new TransactionRecord();
            this.otherAssetsField = new TransactionRecord();
            this.totalField = new TransactionRecord();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fwjzw")]
        public TransactionRecord BuildingsAndStructures {
            get {
                return this.buildingsAndStructuresField;
            }
            set {
                this.buildingsAndStructuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fjhclcjqtsb")]
        public TransactionRecord NonCurrentEquipment {
            get {
                return this.nonCurrentEquipmentField;
            }
            set {
                this.nonCurrentEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yscjyhdxggj")]
        public TransactionRecord SpecialAssets {
            get {
                return this.specialAssetsField;
            }
            set {
                this.specialAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fjhclcwysgj")]
        public TransactionRecord NonCurrentIntangibleAssets {
            get {
                return this.nonCurrentIntangibleAssetsField;
            }
            set {
                this.nonCurrentIntangibleAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dzsb")]
        public TransactionRecord ElectronicEquipment {
            get {
                return this.electronicEquipmentField;
            }
            set {
                this.electronicEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public TransactionRecord OtherAssets {
            get {
                return this.otherAssetsField;
            }
            set {
                this.otherAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public TransactionRecord Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
