namespace Tax.VatReturnData
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_dxqyfzjgzzshznsxxcdd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SubsidiaryVatReturnDocument
    {

        private sbbheadVO sbbheadVOField;

        private SubsidiaryPrepaidTaxGrid subsidiaryPrepaidGridField;

        private SubsidiaryDeductionGrid subsidiaryDeductionGridSectionField;

        /// <remarks/>
        public sbbheadVO sbbheadVO
        {
            get
            {
                return this.sbbheadVOField;
            }
            set
            {
                this.sbbheadVOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dxyjnzzsqkGrid")]
        public SubsidiaryPrepaidTaxGrid SubsidiaryPrepaidGrid
        {
            get
            {
                return this.subsidiaryPrepaidGridField;
            }
            set
            {
                this.subsidiaryPrepaidGridField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGrid")]
        public SubsidiaryDeductionGrid SubsidiaryDeductionGridSection
        {
            get
            {
                return this.subsidiaryDeductionGridSectionField;
            }
            set
            {
                this.subsidiaryDeductionGridSectionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SubsidiaryPrepaidTaxGrid
    {

        private SubsidiaryPrepaidTaxItemVO[] prepaidItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dxyjnzzsqkGridlbVO")]
        public SubsidiaryPrepaidTaxItemVO[] dxyjnzzsqkGridlbVO
        {
            get
            {
                return this.prepaidItemsField;
            }
            set
            {
                this.prepaidItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "dxyjnzzsqkGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SubsidiaryPrepaidTaxItemVO
    {

        private long invoiceSeqNoField;

        private string projectNameField;

        private double salesAmountField;

        private double receivableAmountField;

        private double taxableBaseField;

        private double payableTaxField;

        private double costSalesAmountField;

        private double taxRateField;

        private double deductionAmountField;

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
        [System.Xml.Serialization.XmlElementAttribute("xm1")]
        public string ProjectName
        {
            get
            {
                return this.projectNameField;
            }
            set
            {
                this.projectNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xse")]
        public double SalesAmount
        {
            get
            {
                return this.salesAmountField;
            }
            set
            {
                this.salesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yskje")]
        public double ReceivableAmount
        {
            get
            {
                return this.receivableAmountField;
            }
            set
            {
                this.receivableAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzl")]
        public double TaxableBase
        {
            get
            {
                return this.taxableBaseField;
            }
            set
            {
                this.taxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjse1")]
        public double PayableTax
        {
            get
            {
                return this.payableTaxField;
            }
            set
            {
                this.payableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cbxse")]
        public double CostSalesAmount
        {
            get
            {
                return this.costSalesAmountField;
            }
            set
            {
                this.costSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sysl")]
        public double TaxRate
        {
            get
            {
                return this.taxRateField;
            }
            set
            {
                this.taxRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cbse")]
        public double DeductionAmount
        {
            get
            {
                return this.deductionAmountField;
            }
            set
            {
                this.deductionAmountField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SubsidiaryDeductionGrid
    {

        private DeductionItemVO[] deductionItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qdjxseGridlbVO")]
        public DeductionItemVO[] qdjxseGridlbVO
        {
            get
            {
                return this.deductionItemsField;
            }
            set
            {
                this.deductionItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "qdjxseGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DeductionItemVO
    {

        private long invoiceSeqNoField;

        private string certifiedMonthField;

        private double paymentServiceFeeField;

        private double creditAmountField;

        private double amountField;

        private string taxItemCodeField;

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
        [System.Xml.Serialization.XmlElementAttribute("sksbjjsfwf")]
        public double PaymentServiceFee
        {
            get
            {
                return this.paymentServiceFeeField;
            }
            set
            {
                this.paymentServiceFeeField = value;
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
