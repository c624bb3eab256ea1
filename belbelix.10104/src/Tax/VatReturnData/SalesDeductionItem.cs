namespace Tax.VatReturnData
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_qdjxseqkGridlb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SalesDeductionItem
    {

        private long invoiceSeqNoField;

        private string taxItemCodeField;

        private double amountField;

        private double creditAmountField;

        private string certifiedMonthField;

        private string remarkField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long InvoiceSeqNo
        {
            get
            {
                return this.invoiceSeqNoField;
            }
            set
            {
                this.invoiceSeqNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pzzlDm1")]
        public string TaxItemCode
        {
            get
            {
                return this.taxItemCodeField;
            }
            set
            {
                this.taxItemCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jxse")]
        public double CreditAmount
        {
            get
            {
                return this.creditAmountField;
            }
            set
            {
                this.creditAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rzhjhyf")]
        public string CertifiedMonth
        {
            get
            {
                return this.certifiedMonthField;
            }
            set
            {
                this.certifiedMonthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bz")]
        public string Remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }
    }
}
