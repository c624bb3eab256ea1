namespace belbelix._10409._008
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class ReturnOverseasOtherBorrowing
    {

        private double borrowedAmountField;

        private double accruedInterestPayableField;

        private double guaranteeAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rrje")]
        public double rrje
        {
            get
            {
                return this.borrowedAmountField;
            }
            set
            {
                this.borrowedAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjlxzc")]
        public double yjlxzc
        {
            get
            {
                return this.accruedInterestPayableField;
            }
            set
            {
                this.accruedInterestPayableField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dbf")]
        public double dbf
        {
            get
            {
                return this.guaranteeAmountField;
            }
            set
            {
                this.guaranteeAmountField = value;
            }
        }
    }
}
