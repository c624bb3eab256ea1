namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TransactionRecord {
        
        private ReceiptAmounts receiptsField;
        
        private PaymentAmounts paymentsField;
        
        public TransactionRecord() {
            this.receiptsField = new ReceiptAmounts();
            this.paymentsField = new PaymentAmounts();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sr")]
        public ReceiptAmounts sr {
            get {
                return this.receiptsField;
            }
            set {
                this.receiptsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cr")]
        public PaymentAmounts cr {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
    }
}
