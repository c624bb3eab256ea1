namespace belbelix._10409._008
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class ReturnOverseasRelated
    {

        private T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz[] loanItemsField;

        private ReturnOverseasOtherBorrowing otherBorrowingField;

        private ReturnOverseasOtherLending otherLendingField;

        private ReturnOverseasSubtotal subtotalField;

        public ReturnOverseasRelated()
        {
            this.otherBorrowingField = new ReturnOverseasOtherBorrowing();
            this.otherLendingField = new ReturnOverseasOtherLending();
            this.subtotalField = new ReturnOverseasSubtotal();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dqrz")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz[] dqrz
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
        public ReturnOverseasOtherBorrowing qtrrhj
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
        public ReturnOverseasOtherLending qtrchj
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
        public ReturnOverseasSubtotal hj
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
