namespace ChinaTax.EnterpriseIncomeTax2008 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb013", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TotalIncomeSchedule {
        
        private double totalRevenueField;
        
        private double fiscalAppropriationIncomeField;
        
        private double actualAppropriationIncomeField;
        
        private double additionalInflowField;
        
        private double undertakingIncomeField;
        
        private double businessIncomeField;
        
        private double nonTaxUnitDonationField;
        
        private double investmentIncomeField;
        
        private double otherIncomeField;
        
        private double standardTotalRevenueField;
        
        private double fiscalSubsidyField;
        
        private double usageFeeIncomeField;
        
        private double governmentFundIncomeField;
        
        private double otherReceiptsField;
        
        private double taxableTotalRevenueField;
        
        private double taxableRevenueSupplementField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srze")]
        public double TotalRevenue {
            get {
                return this.totalRevenueField;
            }
            set {
                this.totalRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czbzsr")]
        public double FiscalAppropriationIncome {
            get {
                return this.fiscalAppropriationIncomeField;
            }
            set {
                this.fiscalAppropriationIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjbzsr")]
        public double ActualAppropriationIncome {
            get {
                return this.actualAppropriationIncomeField;
            }
            set {
                this.actualAppropriationIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("brzk")]
        public double AdditionalInflow {
            get {
                return this.additionalInflowField;
            }
            set {
                this.additionalInflowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sysr")]
        public double UndertakingIncome {
            get {
                return this.undertakingIncomeField;
            }
            set {
                this.undertakingIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jysr")]
        public double BusinessIncome {
            get {
                return this.businessIncomeField;
            }
            set {
                this.businessIncomeField = value;
            }
        }
        
        /// <remarks/> 
        [System.Xml.Serialization.XmlElementAttribute("fsdwjk")]
        public double NonTaxUnitDonation {
            get {
                return this.nonTaxUnitDonationField;
            }
            set {
                this.nonTaxUnitDonationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tzsy")]
        public double InvestmentIncome {
            get {
                return this.investmentIncomeField;
            }
            set {
                this.investmentIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtsr")]
        public double OtherIncome {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzsSrze")]
        public double StandardTotalRevenue {
            get {
                return this.standardTotalRevenueField;
            }
            set {
                this.standardTotalRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czbk")]
        public double FiscalSubsidy {
            get {
                return this.fiscalSubsidyField;
            }
            set {
                this.fiscalSubsidyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xzSyxsf")]
        public double UsageFeeIncome {
            get {
                return this.usageFeeIncomeField;
            }
            set {
                this.usageFeeIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfxjj")]
        public double GovernmentFundIncome {
            get {
                return this.governmentFundIncomeField;
            }
            set {
                this.governmentFundIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double OtherReceipts {
            get {
                return this.otherReceiptsField;
            }
            set {
                this.otherReceiptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsSrze")]
        public double TaxableTotalRevenue {
            get {
                return this.taxableTotalRevenueField;
            }
            set {
                this.taxableTotalRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsSrzebz")]
        public double TaxableRevenueSupplement {
            get {
                return this.taxableRevenueSupplementField;
            }
            set {
                this.taxableRevenueSupplementField = value;
            }
        }
    }
}
