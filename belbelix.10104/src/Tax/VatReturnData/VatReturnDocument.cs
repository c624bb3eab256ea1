namespace Tax.VatReturnData
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_tlysqyfzjgzzshznsxxcdd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class VatReturnDocument
    {

        private sbbheadVO sbbheadVOField;

        private PrepaidTaxGrid prepaidTaxGridSectionField;

        private DeductionGrid deductionGridSectionField;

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
        [System.Xml.Serialization.XmlElementAttribute("yjnzzsqkGrid")]
        public PrepaidTaxGrid PrepaidTaxGridSection
        {
            get
            {
                return this.prepaidTaxGridSectionField;
            }
            set
            {
                this.prepaidTaxGridSectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGrid")]
        public DeductionGrid DeductionGridSection
        {
            get
            {
                return this.deductionGridSectionField;
            }
            set
            {
                this.deductionGridSectionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "yjnzzskGrid", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaidTaxGrid
    {

        private PrepaidTaxItem[] prepaidTaxItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjnzzskGridlb")]
        public PrepaidTaxItem[] PrepaidTaxItems
        {
            get
            {
                return this.prepaidTaxItemsField;
            }
            set
            {
                this.prepaidTaxItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "yjnzzskGridlb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaidTaxItem
    {

        private double logisticsSupportDeductibleBaseField;

        private double logisticsSupportDeductionAmountField;

        private double logisticsSupportRateField;

        private double logisticsSupportCostSalesAmountField;

        private double logisticsSupportPayableTaxField;

        private double logisticsSupportTaxableBaseField;

        private double logisticsSupportSalesAmountField;

        private double transportDeductibleBaseField;

        private double transportDeductionAmountField;

        private double transportRateField;

        private double transportCostSalesAmountField;

        private double transportPayableTaxField;

        private double transportTaxableBaseField;

        private double transportSalesAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlfzfwTljsjj")]
        public double LogisticsSupportDeductibleBase
        {
            get
            {
                return this.logisticsSupportDeductibleBaseField;
            }
            set
            {
                this.logisticsSupportDeductibleBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlfzfwCbse")]
        public double LogisticsSupportDeductionAmount
        {
            get
            {
                return this.logisticsSupportDeductionAmountField;
            }
            set
            {
                this.logisticsSupportDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlfzfwSl")]
        public double LogisticsSupportRate
        {
            get
            {
                return this.logisticsSupportRateField;
            }
            set
            {
                this.logisticsSupportRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlfzfwCbxse")]
        public double LogisticsSupportCostSalesAmount
        {
            get
            {
                return this.logisticsSupportCostSalesAmountField;
            }
            set
            {
                this.logisticsSupportCostSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlfzfwYjse")]
        public double LogisticsSupportPayableTax
        {
            get
            {
                return this.logisticsSupportPayableTaxField;
            }
            set
            {
                this.logisticsSupportPayableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlfzfwYzl")]
        public double LogisticsSupportTaxableBase
        {
            get
            {
                return this.logisticsSupportTaxableBaseField;
            }
            set
            {
                this.logisticsSupportTaxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wlfzfwXse")]
        public double LogisticsSupportSalesAmount
        {
            get
            {
                return this.logisticsSupportSalesAmountField;
            }
            set
            {
                this.logisticsSupportSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jtysfwTljsjj")]
        public double TransportDeductibleBase
        {
            get
            {
                return this.transportDeductibleBaseField;
            }
            set
            {
                this.transportDeductibleBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jtysfwCbse")]
        public double TransportDeductionAmount
        {
            get
            {
                return this.transportDeductionAmountField;
            }
            set
            {
                this.transportDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jtysfwSl")]
        public double TransportRate
        {
            get
            {
                return this.transportRateField;
            }
            set
            {
                this.transportRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jtysfwCbxse")]
        public double TransportCostSalesAmount
        {
            get
            {
                return this.transportCostSalesAmountField;
            }
            set
            {
                this.transportCostSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jtysfwYjse")]
        public double TransportPayableTax
        {
            get
            {
                return this.transportPayableTaxField;
            }
            set
            {
                this.transportPayableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jtysfwYzl")]
        public double TransportTaxableBase
        {
            get
            {
                return this.transportTaxableBaseField;
            }
            set
            {
                this.transportTaxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jtysfwXse")]
        public double TransportSalesAmount
        {
            get
            {
                return this.transportSalesAmountField;
            }
            set
            {
                this.transportSalesAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "qdjxsekGrid", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DeductionGrid
    {

        private DeductionItem[] deductionItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGridlb")]
        public DeductionItem[] qdjxseqkGridlb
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "qdjxsekGridlb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DeductionItem
    {

        private string invoiceCodeNumberField;

        private double amountField;

        private string certifiedMonthField;

        private double creditAmountField;

        private string remarkField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fpdmjhmhjkshm")]
        public string InvoiceCodeNumber
        {
            get
            {
                return this.invoiceCodeNumberField;
            }
            set
            {
                this.invoiceCodeNumberField = value;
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
