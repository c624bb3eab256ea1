namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CapitalFlowIncome {
        
        private double totalIncomeField;
        
        private double overseasIncomeField;
        
        private double overseasNonRelatedIncomeField;
        
        private double overseasRelatedIncomeField;
        
        private double domesticIncomeField;
        
        private double domesticNonRelatedIncomeField;
        
        private double domesticRelatedIncomeField;
        
        [System.Xml.Serialization.XmlElementAttribute("lwsr")]
        public double lwsr {
            get {
                return this.totalIncomeField;
            }
            set {
                this.totalIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwlwsr")]
        public double jwlwsr {
            get {
                return this.overseasIncomeField;
            }
            set {
                this.overseasIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwfglLwsr")]
        public double jwfglLwsr {
            get {
                return this.overseasNonRelatedIncomeField;
            }
            set {
                this.overseasNonRelatedIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwglLwsr")]
        public double jwglLwsr {
            get {
                return this.overseasRelatedIncomeField;
            }
            set {
                this.overseasRelatedIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnlwsr")]
        public double jnlwsr {
            get {
                return this.domesticIncomeField;
            }
            set {
                this.domesticIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnfglLwsr")]
        public double jnfglLwsr {
            get {
                return this.domesticNonRelatedIncomeField;
            }
            set {
                this.domesticNonRelatedIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnglLwsr")]
        public double jnglLwsr {
            get {
                return this.domesticRelatedIncomeField;
            }
            set {
                this.domesticRelatedIncomeField = value;
            }
        }
    }
}
