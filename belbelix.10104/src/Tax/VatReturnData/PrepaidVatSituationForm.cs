namespace Tax.VatReturnData
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_yjnzzsqkForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaidVatSituationForm
    {

        private double agencyCollectionSubtotalField;

        private string agencyLogisticsRemarkField;

        private double agencyLogisticsDeductedInputField;

        private double agencyLogisticsSalesAmountField;

        private double agencyLogisticsTaxableBaseField;

        private double agencyLogisticsPayableTaxField;

        private double agencyLogisticsCostSalesAmountField;

        private double agencyLogisticsTaxRateField;

        private double agencyLogisticsDeductionAmountField;

        private string agencyFinanceRemarkField;

        private double agencyFinanceDeductedInputField;

        private double agencyFinanceSalesAmountField;

        private double agencyFinanceTaxableBaseField;

        private double agencyFinancePayableTaxField;

        private double agencyFinanceCostSalesAmountField;

        private double agencyFinanceTaxRateField;

        private double agencyFinanceDeductionAmountField;

        private string transportServiceRemarkField;

        private double transportServiceDeductedInputField;

        private double transportServiceSalesAmountField;

        private double transportServiceTaxableBaseField;

        private double transportServicePayableTaxField;

        private double transportServiceCostSalesAmountField;

        private double transportServiceTaxRateField;

        private double transportServiceDeductionAmountField;

        private string printingServiceRemarkField;

        private double printingServiceDeductedInputField;

        private double printingServiceSalesAmountField;

        private double printingServiceTaxableBaseField;

        private double printingServicePayableTaxField;

        private double printingServiceCostSalesAmountField;

        private double printingServiceTaxRateField;

        private double printingServiceDeductionAmountField;

        private string miscellaneousRemarkField;

        private double miscellaneousDeductionAmountField;

        private double miscellaneousTaxRateField;

        private double miscellaneousCostSalesAmountField;

        private double miscellaneousPayableTaxField;

        private double miscellaneousTaxableBaseField;

        private double miscellaneousDeductedInputField;

        private double miscellaneousSalesAmountField;

        private string productSalesRemarkField;

        private double productSalesDeductionAmountField;

        private double productSalesTaxRateField;

        private double productSalesCostSalesAmountField;

        private double productSalesPayableTaxField;

        private double productSalesTaxableBaseField;

        private double productSalesDeductedInputField;

        private double productSalesSalesAmountField;

        private string taxAuthorityCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dbsdwllywcjjrqdsrje")]
        public double AgencyCollectionSubtotal
        {
            get
            {
                return this.agencyCollectionSubtotalField;
            }
            set
            {
                this.agencyCollectionSubtotalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywBz")]
        public string AgencyLogisticsRemark
        {
            get
            {
                return this.agencyLogisticsRemarkField;
            }
            set
            {
                this.agencyLogisticsRemarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywYdk")]
        public double AgencyLogisticsDeductedInput
        {
            get
            {
                return this.agencyLogisticsDeductedInputField;
            }
            set
            {
                this.agencyLogisticsDeductedInputField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywXse")]
        public double AgencyLogisticsSalesAmount
        {
            get
            {
                return this.agencyLogisticsSalesAmountField;
            }
            set
            {
                this.agencyLogisticsSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywYzl")]
        public double AgencyLogisticsTaxableBase
        {
            get
            {
                return this.agencyLogisticsTaxableBaseField;
            }
            set
            {
                this.agencyLogisticsTaxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywYjse")]
        public double AgencyLogisticsPayableTax
        {
            get
            {
                return this.agencyLogisticsPayableTaxField;
            }
            set
            {
                this.agencyLogisticsPayableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywCbxse")]
        public double AgencyLogisticsCostSalesAmount
        {
            get
            {
                return this.agencyLogisticsCostSalesAmountField;
            }
            set
            {
                this.agencyLogisticsCostSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywSysl")]
        public double AgencyLogisticsTaxRate
        {
            get
            {
                return this.agencyLogisticsTaxRateField;
            }
            set
            {
                this.agencyLogisticsTaxRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDlsdwllywCbse")]
        public double AgencyLogisticsDeductionAmount
        {
            get
            {
                return this.agencyLogisticsDeductionAmountField;
            }
            set
            {
                this.agencyLogisticsDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywBz")]
        public string AgencyFinanceRemark
        {
            get
            {
                return this.agencyFinanceRemarkField;
            }
            set
            {
                this.agencyFinanceRemarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywYdk")]
        public double AgencyFinanceDeductedInput
        {
            get
            {
                return this.agencyFinanceDeductedInputField;
            }
            set
            {
                this.agencyFinanceDeductedInputField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywXse")]
        public double AgencyFinanceSalesAmount
        {
            get
            {
                return this.agencyFinanceSalesAmountField;
            }
            set
            {
                this.agencyFinanceSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywYzl")]
        public double AgencyFinanceTaxableBase
        {
            get
            {
                return this.agencyFinanceTaxableBaseField;
            }
            set
            {
                this.agencyFinanceTaxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywYjse")]
        public double AgencyFinancePayableTax
        {
            get
            {
                return this.agencyFinancePayableTaxField;
            }
            set
            {
                this.agencyFinancePayableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywCbxse")]
        public double AgencyFinanceCostSalesAmount
        {
            get
            {
                return this.agencyFinanceCostSalesAmountField;
            }
            set
            {
                this.agencyFinanceCostSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywSysl")]
        public double AgencyFinanceTaxRate
        {
            get
            {
                return this.agencyFinanceTaxRateField;
            }
            set
            {
                this.agencyFinanceTaxRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtyzfwDljrbxywCbse")]
        public double AgencyFinanceDeductionAmount
        {
            get
            {
                return this.agencyFinanceDeductionAmountField;
            }
            set
            {
                this.agencyFinanceDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yztsfwBz")]
        public string TransportServiceRemark
        {
            get
            {
                return this.transportServiceRemarkField;
            }
            set
            {
                this.transportServiceRemarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yztsfwYdk")]
        public double TransportServiceDeductedInput
        {
            get
            {
                return this.transportServiceDeductedInputField;
            }
            set
            {
                this.transportServiceDeductedInputField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yztsfwXse")]
        public double TransportServiceSalesAmount
        {
            get
            {
                return this.transportServiceSalesAmountField;
            }
            set
            {
                this.transportServiceSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yztsfwYzl")]
        public double TransportServiceTaxableBase
        {
            get
            {
                return this.transportServiceTaxableBaseField;
            }
            set
            {
                this.transportServiceTaxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yztsfwYjse")]
        public double TransportServicePayableTax
        {
            get
            {
                return this.transportServicePayableTaxField;
            }
            set
            {
                this.transportServicePayableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yztsfwCbxse")]
        public double TransportServiceCostSalesAmount
        {
            get
            {
                return this.transportServiceCostSalesAmountField;
            }
            set
            {
                this.transportServiceCostSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yztsfwSysl")]
        public double TransportServiceTaxRate
        {
            get
            {
                return this.transportServiceTaxRateField;
            }
            set
            {
                this.transportServiceTaxRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yztsfwCbse")]
        public double TransportServiceDeductionAmount
        {
            get
            {
                return this.transportServiceDeductionAmountField;
            }
            set
            {
                this.transportServiceDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpbfwBz")]
        public string PrintingServiceRemark
        {
            get
            {
                return this.printingServiceRemarkField;
            }
            set
            {
                this.printingServiceRemarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpbfwYdk")]
        public double PrintingServiceDeductedInput
        {
            get
            {
                return this.printingServiceDeductedInputField;
            }
            set
            {
                this.printingServiceDeductedInputField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpbfwXse")]
        public double PrintingServiceSalesAmount
        {
            get
            {
                return this.printingServiceSalesAmountField;
            }
            set
            {
                this.printingServiceSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpbfwYzl")]
        public double PrintingServiceTaxableBase
        {
            get
            {
                return this.printingServiceTaxableBaseField;
            }
            set
            {
                this.printingServiceTaxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpbfwYjse")]
        public double PrintingServicePayableTax
        {
            get
            {
                return this.printingServicePayableTaxField;
            }
            set
            {
                this.printingServicePayableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpbfwCbxse")]
        public double PrintingServiceCostSalesAmount
        {
            get
            {
                return this.printingServiceCostSalesAmountField;
            }
            set
            {
                this.printingServiceCostSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpbfwSysl")]
        public double PrintingServiceTaxRate
        {
            get
            {
                return this.printingServiceTaxRateField;
            }
            set
            {
                this.printingServiceTaxRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpbfwCbse")]
        public double PrintingServiceDeductionAmount
        {
            get
            {
                return this.printingServiceDeductionAmountField;
            }
            set
            {
                this.printingServiceDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtBz")]
        public string MiscellaneousRemark
        {
            get
            {
                return this.miscellaneousRemarkField;
            }
            set
            {
                this.miscellaneousRemarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtCbse")]
        public double qtCbse
        {
            get
            {
                return this.miscellaneousDeductionAmountField;
            }
            set
            {
                this.miscellaneousDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtSysl")]
        public double qtSysl
        {
            get
            {
                return this.miscellaneousTaxRateField;
            }
            set
            {
                this.miscellaneousTaxRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtCbxse")]
        public double MiscellaneousCostSalesAmount
        {
            get
            {
                return this.miscellaneousCostSalesAmountField;
            }
            set
            {
                this.miscellaneousCostSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYjse")]
        public double MiscellaneousPayableTax
        {
            get
            {
                return this.miscellaneousPayableTaxField;
            }
            set
            {
                this.miscellaneousPayableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYzl")]
        public double MiscellaneousTaxableBase
        {
            get
            {
                return this.miscellaneousTaxableBaseField;
            }
            set
            {
                this.miscellaneousTaxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYdk")]
        public double MiscellaneousDeductedInput
        {
            get
            {
                return this.miscellaneousDeductedInputField;
            }
            set
            {
                this.miscellaneousDeductedInputField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtXse")]
        public double MiscellaneousSalesAmount
        {
            get
            {
                return this.miscellaneousSalesAmountField;
            }
            set
            {
                this.miscellaneousSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxsBz")]
        public string ProductSalesRemark
        {
            get
            {
                return this.productSalesRemarkField;
            }
            set
            {
                this.productSalesRemarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxsCbse")]
        public double ProductSalesDeductionAmount
        {
            get
            {
                return this.productSalesDeductionAmountField;
            }
            set
            {
                this.productSalesDeductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxsSysl")]
        public double ProductSalesTaxRate
        {
            get
            {
                return this.productSalesTaxRateField;
            }
            set
            {
                this.productSalesTaxRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxsCbxse")]
        public double ProductSalesCostSalesAmount
        {
            get
            {
                return this.productSalesCostSalesAmountField;
            }
            set
            {
                this.productSalesCostSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxsYjse")]
        public double ProductSalesPayableTax
        {
            get
            {
                return this.productSalesPayableTaxField;
            }
            set
            {
                this.productSalesPayableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxsYzl")]
        public double ProductSalesTaxableBase
        {
            get
            {
                return this.productSalesTaxableBaseField;
            }
            set
            {
                this.productSalesTaxableBaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxsYdk")]
        public double ProductSalesDeductedInput
        {
            get
            {
                return this.productSalesDeductedInputField;
            }
            set
            {
                this.productSalesDeductedInputField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ypxsXse")]
        public double ProductSalesSalesAmount
        {
            get
            {
                return this.productSalesSalesAmountField;
            }
            set
            {
                this.productSalesSalesAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zgswjgDm")]
        public string TaxAuthorityCode
        {
            get
            {
                return this.taxAuthorityCodeField;
            }
            set
            {
                this.taxAuthorityCodeField = value;
            }
        }
    }
}
