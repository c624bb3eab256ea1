namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ItemReceiptAmounts {
        
        private double transactionAmountField;
        
        private double overseasRelatedTransactionAmountField;
        
        private double overseasNonRelatedTransactionAmountField;
        
        private double domesticRelatedTransactionAmountField;
        
        private double domesticNonRelatedTransactionAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("jyzje")]
        public double jyzje {
            get {
                return this.transactionAmountField;
            }
            set {
                this.transactionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwGljyje")]
        public double jwGljyje {
            get {
                return this.overseasRelatedTransactionAmountField;
            }
            set {
                this.overseasRelatedTransactionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwFgljyje")]
        public double jwFgljyje {
            get {
                return this.overseasNonRelatedTransactionAmountField;
            }
            set {
                this.overseasNonRelatedTransactionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnGljyje")]
        public double jnGljyje {
            get {
                return this.domesticRelatedTransactionAmountField;
            }
            set {
                this.domesticRelatedTransactionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnFgljyje")]
        public double jnFgljyje {
            get {
                return this.domesticNonRelatedTransactionAmountField;
            }
            set {
                this.domesticNonRelatedTransactionAmountField = value;
            }
        }
    }
}
