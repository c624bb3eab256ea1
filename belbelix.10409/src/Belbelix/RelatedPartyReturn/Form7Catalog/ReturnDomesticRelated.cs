namespace belbelix._10409._008
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class ReturnDomesticRelated
    {

        private T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJnglfDqrz[] loanItemsField;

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
        public T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJnglfDqrz[] dqrz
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
        public ReturnDomesticOtherBorrowing qtrrhj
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
        public ReturnDomesticOtherLending qtrchj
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
        public ReturnDomesticSubtotal hj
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
