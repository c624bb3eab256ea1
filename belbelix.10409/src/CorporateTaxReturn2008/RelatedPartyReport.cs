namespace belbelix._10409 {
    
    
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
        public double tzbl {
            get {
                return this.investmentRatioField;
            }
            set {
                this.investmentRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwglf")]
        public RelatedPartyItems jwglf {
            get {
                return this.overseasRelatedPartiesField;
            }
            set {
                this.overseasRelatedPartiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnglf")]
        public RelatedPartyItems jnglf {
            get {
                return this.domesticRelatedPartiesField;
            }
            set {
                this.domesticRelatedPartiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zj")]
        public RelatedPartyTotals zj {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
