namespace belbelix._10409 {
    
    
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
        public TransactionRecord fwjzw {
            get {
                return this.buildingsAndStructuresField;
            }
            set {
                this.buildingsAndStructuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fjhclcjqtsb")]
        public TransactionRecord fjhclcjqtsb {
            get {
                return this.nonCurrentEquipmentField;
            }
            set {
                this.nonCurrentEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yscjyhdxggj")]
        public TransactionRecord yscjyhdxggj {
            get {
                return this.specialAssetsField;
            }
            set {
                this.specialAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fjhclcwysgj")]
        public TransactionRecord fjhclcwysgj {
            get {
                return this.nonCurrentIntangibleAssetsField;
            }
            set {
                this.nonCurrentIntangibleAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dzsb")]
        public TransactionRecord dzsb {
            get {
                return this.electronicEquipmentField;
            }
            set {
                this.electronicEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public TransactionRecord qt {
            get {
                return this.otherAssetsField;
            }
            set {
                this.otherAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public TransactionRecord hj {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
