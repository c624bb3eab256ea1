namespace CorporateTaxReturn2008 {
    
    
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
        public double TotalIncome {
            get {
                return this.totalIncomeField;
            }
            set {
                this.totalIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwlwsr")]
        public double OverseasIncome {
            get {
                return this.overseasIncomeField;
            }
            set {
                this.overseasIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwfglLwsr")]
        public double OverseasNonRelatedIncome {
            get {
                return this.overseasNonRelatedIncomeField;
            }
            set {
                this.overseasNonRelatedIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwglLwsr")]
        public double OverseasRelatedIncome {
            get {
                return this.overseasRelatedIncomeField;
            }
            set {
                this.overseasRelatedIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnlwsr")]
        public double DomesticIncome {
            get {
                return this.domesticIncomeField;
            }
            set {
                this.domesticIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnfglLwsr")]
        public double DomesticNonRelatedIncome {
            get {
                return this.domesticNonRelatedIncomeField;
            }
            set {
                this.domesticNonRelatedIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnglLwsr")]
        public double DomesticRelatedIncome {
            get {
                return this.domesticRelatedIncomeField;
            }
            set {
                this.domesticRelatedIncomeField = value;
            }
        }
    }
}
