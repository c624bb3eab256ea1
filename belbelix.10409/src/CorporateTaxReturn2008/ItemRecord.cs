namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ItemRecord {
        
        private ItemReceiptAmounts receiptsField;
        
        private ItemPaymentAmounts paymentsField;
        
        public ItemRecord() {
            this.receiptsField = new ItemReceiptAmounts();
            this.paymentsField = new ItemPaymentAmounts();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sr")]
        public ItemReceiptAmounts sr {
            get {
                return this.receiptsField;
            }
            set {
                this.receiptsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cr")]
        public ItemPaymentAmounts cr {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
    }
}
