namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyItems {
        
        private RelatedPartyDetail2[] dqrzField;
        
        private RelatedPartyBorrowingDetail otherLoansInTotalField;
        
        private RelatedPartyLendingDetail otherLoansOutTotalField;
        
        private RelatedPartyTotals totalField;
        
        public RelatedPartyItems() {
            this.otherLoansInTotalField = new RelatedPartyBorrowingDetail();
            this.otherLoansOutTotalField = new RelatedPartyLendingDetail();
            this.totalField = new RelatedPartyTotals();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqrz")]
        public RelatedPartyDetail2[] dqrz {
            get {
                return this.dqrzField;
            }
            set {
                this.dqrzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtrrhj")]
        public RelatedPartyBorrowingDetail qtrrhj {
            get {
                return this.otherLoansInTotalField;
            }
            set {
                this.otherLoansInTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtrchj")]
        public RelatedPartyLendingDetail qtrchj {
            get {
                return this.otherLoansOutTotalField;
            }
            set {
                this.otherLoansOutTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public RelatedPartyTotals hj {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
