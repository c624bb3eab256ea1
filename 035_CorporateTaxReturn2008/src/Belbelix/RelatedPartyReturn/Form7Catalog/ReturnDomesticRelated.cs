namespace Belbelix.RelatedPartyReturn.Form7Catalog
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class ReturnDomesticRelated
    {

        private ReturnDomesticLoanItem[] loanItemsField;

        private ReturnDomesticOtherBorrowing otherBorrowingField;

        private ReturnDomesticOtherLending otherLendingField;

        private ReturnDomesticSubtotal subtotalField;

        public ReturnDomesticRelated()
        {
            this.otherBorrowingField = new ReturnDomesticOtherBorrowing();
            this.otherLendingField = new ReturnDomesticOtherLending();
            this.subtotalField = new ReturnDomesticSubtotal();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dqrz")]
        public ReturnDomesticLoanItem[] LoanItems
        {
            get
            {
                return this.loanItemsField;
            }
            set
            {
                this.loanItemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtrrhj")]
        public ReturnDomesticOtherBorrowing OtherBorrowing
        {
            get
            {
                return this.otherBorrowingField;
            }
            set
            {
                this.otherBorrowingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtrchj")]
        public ReturnDomesticOtherLending OtherLending
        {
            get
            {
                return this.otherLendingField;
            }
            set
            {
                this.otherLendingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public ReturnDomesticSubtotal Subtotal
        {
            get
            {
                return this.subtotalField;
            }
            set
            {
                this.subtotalField = value;
            }
        }
    }
}
