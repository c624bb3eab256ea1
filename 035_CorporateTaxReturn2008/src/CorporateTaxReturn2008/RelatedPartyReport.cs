namespace CorporateTaxReturn2008 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyReport {
        
        private double investmentRatioField;
        
        private RelatedPartyItems overseasRelatedPartiesField;
        
        private RelatedPartyItems domesticRelatedPartiesField;
        
        private RelatedPartyTotals totalField;
        
        public RelatedPartyReport() {
            this.overseasRelatedPartiesField = new RelatedPartyItems();
            this.domesticRelatedPartiesField = new RelatedPartyItems();
            this.totalField = new RelatedPartyTotals();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tzbl")]
        public double InvestmentRatio {
            get {
                return this.investmentRatioField;
            }
            set {
                this.investmentRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwglf")]
        public RelatedPartyItems OverseasRelatedParties {
            get {
                return this.overseasRelatedPartiesField;
            }
            set {
                this.overseasRelatedPartiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnglf")]
        public RelatedPartyItems DomesticRelatedParties {
            get {
                return this.domesticRelatedPartiesField;
            }
            set {
                this.domesticRelatedPartiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zj")]
        public RelatedPartyTotals Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
