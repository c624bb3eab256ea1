namespace ChinaTax.EnterpriseIncomeTax2008 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb012", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OtherIncomeSchedule {
        
        private double operatingRevenueField;
        
        private double bankBusinessRevenueField;
        
        private double bankInterestRevenueField;
        
        private double fiscalInterestSubsidyField;
        
        private double fiscalBankSubsidyField;
        
        private double depositSecurityField;
        
        private double loanDisbursementIncomeField;
        
        private double resaleFinancialIncomeField;
        
        private double otherOperatingRevenueField;
        
        private double bankFeeCommissionIncomeField;
        
        private double settlementFeeIncomeField;
        
        private double agencyBusinessFeeField;
        
        private double creditCardFeeIncomeField;
        
        private double bankCardFeeField;
        
        private double consultingFeeField;
        
        private double entrustedOtherCommissionField;
        
        private double otherBankIncomeField;
        
        private double otherBusinessRevenueBankField;
        
        private double insuranceBusinessRevenueField;
        
        private double premiumIncomeField;
        
        private double reinsuranceIncomeField;
        
        private double cededPremiumRecoveryField;
        
        private double reserveWithdrawalIncomeField;
        
        private double otherInsuranceRevenueField;
        
        private double securitiesBusinessRevenueField;
        
        private double handlingFeeRevenueField;
        
        private double securitiesUnderwritingRevenueField;
        
        private double fundBusinessRevenueField;
        
        private double stockCustodyRevenueField;
        
        private double brokerageBondRevenueField;
        
        private double proxyBondRevenueField;
        
        private double otherFeeCommissionField;
        
        private double interestRevenueField;
        
        private double otherSecuritiesRevenueField;
        
        private double otherFinancialRevenueField;
        
        private double businessRevenueField;
        
        private double otherFinanceRevenueField;
        
        private double goodsSalesRevenueField;
        
        private double settledInsuranceRevenueField;
        
        private double productServiceSalesRevenueField;
        
        private double otherSalesRevenueField;
        
        private double operatingReceiptsField;
        
        private double fixedAssetSaleIncomeField;
        
        private double disposedAssetsIncomeField;
        
        private double settledAssetIncomeField;
        
        private double longTermInvestmentIncomeField;
        
        private double penaltyIncomeField;
        
        private double otherIncomeItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yysr")]
        public double OperatingRevenue {
            get {
                return this.operatingRevenueField;
            }
            set {
                this.operatingRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhywsr")]
        public double BankBusinessRevenue {
            get {
                return this.bankBusinessRevenueField;
            }
            set {
                this.bankBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhyLxsr")]
        public double BankInterestRevenue {
            get {
                return this.bankInterestRevenueField;
            }
            set {
                this.bankInterestRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cfTy")]
        public double FiscalInterestSubsidy {
            get {
                return this.fiscalInterestSubsidyField;
            }
            set {
                this.fiscalInterestSubsidyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cfZyyh")]
        public double FiscalBankSubsidy {
            get {
                return this.fiscalBankSubsidyField;
            }
            set {
                this.fiscalBankSubsidyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cczj")]
        public double DepositSecurity {
            get {
                return this.depositSecurityField;
            }
            set {
                this.depositSecurityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ffDkdk")]
        public double LoanDisbursementIncome {
            get {
                return this.loanDisbursementIncomeField;
            }
            set {
                this.loanDisbursementIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mrFsJrzc")]
        public double ResaleFinancialIncome {
            get {
                return this.resaleFinancialIncomeField;
            }
            set {
                this.resaleFinancialIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYy")]
        public double OtherOperatingRevenue {
            get {
                return this.otherOperatingRevenueField;
            }
            set {
                this.otherOperatingRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhySxfjYjsr")]
        public double BankFeeCommissionIncome {
            get {
                return this.bankFeeCommissionIncomeField;
            }
            set {
                this.bankFeeCommissionIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsQsSxf")]
        public double SettlementFeeIncome {
            get {
                return this.settlementFeeIncomeField;
            }
            set {
                this.settlementFeeIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlywSxf")]
        public double AgencyBusinessFee {
            get {
                return this.agencyBusinessFeeField;
            }
            set {
                this.agencyBusinessFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xycnSxfYj")]
        public double CreditCardFeeIncome {
            get {
                return this.creditCardFeeIncomeField;
            }
            set {
                this.creditCardFeeIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhkSxf")]
        public double BankCardFee {
            get {
                return this.bankCardFeeField;
            }
            set {
                this.bankCardFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gwzxf")]
        public double ConsultingFee {
            get {
                return this.consultingFeeField;
            }
            set {
                this.consultingFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tgqtStywyj")]
        public double EntrustedOtherCommission {
            get {
                return this.entrustedOtherCommissionField;
            }
            set {
                this.entrustedOtherCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhy")]
        public double OtherBankIncome {
            get {
                return this.otherBankIncomeField;
            }
            set {
                this.otherBankIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrYh")]
        public double OtherBusinessRevenueBank {
            get {
                return this.otherBusinessRevenueBankField;
            }
            set {
                this.otherBusinessRevenueBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bxywsr")]
        public double InsuranceBusinessRevenue {
            get {
                return this.insuranceBusinessRevenueField;
            }
            set {
                this.insuranceBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzbf")]
        public double PremiumIncome {
            get {
                return this.premiumIncomeField;
            }
            set {
                this.premiumIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bfsr")]
        public double ReinsuranceIncome {
            get {
                return this.reinsuranceIncomeField;
            }
            set {
                this.reinsuranceIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jFcbf")]
        public double CededPremiumRecovery {
            get {
                return this.cededPremiumRecoveryField;
            }
            set {
                this.cededPremiumRecoveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tqWdqZrzbj")]
        public double ReserveWithdrawalIncome {
            get {
                return this.reserveWithdrawalIncomeField;
            }
            set {
                this.reserveWithdrawalIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrBx")]
        public double OtherInsuranceRevenue {
            get {
                return this.otherInsuranceRevenueField;
            }
            set {
                this.otherInsuranceRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqYwsr")]
        public double SecuritiesBusinessRevenue {
            get {
                return this.securitiesBusinessRevenueField;
            }
            set {
                this.securitiesBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxfYjsr")]
        public double HandlingFeeRevenue {
            get {
                return this.handlingFeeRevenueField;
            }
            set {
                this.handlingFeeRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqcxYwsr")]
        public double SecuritiesUnderwritingRevenue {
            get {
                return this.securitiesUnderwritingRevenueField;
            }
            set {
                this.securitiesUnderwritingRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqjjYwsr")]
        public double FundBusinessRevenue {
            get {
                return this.fundBusinessRevenueField;
            }
            set {
                this.fundBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stkhZcglYwsr")]
        public double StockCustodyRevenue {
            get {
                return this.stockCustodyRevenueField;
            }
            set {
                this.stockCustodyRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dldfzqYwsr")]
        public double BrokerageBondRevenue {
            get {
                return this.brokerageBondRevenueField;
            }
            set {
                this.brokerageBondRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlbgzqYwsr")]
        public double ProxyBondRevenue {
            get {
                return this.proxyBondRevenueField;
            }
            set {
                this.proxyBondRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtSxfyj")]
        public double OtherFeeCommission {
            get {
                return this.otherFeeCommissionField;
            }
            set {
                this.otherFeeCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lxjsr")]
        public double InterestRevenue {
            get {
                return this.interestRevenueField;
            }
            set {
                this.interestRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrZq")]
        public double OtherSecuritiesRevenue {
            get {
                return this.otherSecuritiesRevenueField;
            }
            set {
                this.otherSecuritiesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtJrywsr")]
        public double OtherFinancialRevenue {
            get {
                return this.otherFinancialRevenueField;
            }
            set {
                this.otherFinancialRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywsr")]
        public double BusinessRevenue {
            get {
                return this.businessRevenueField;
            }
            set {
                this.businessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrJr")]
        public double OtherFinanceRevenue {
            get {
                return this.otherFinanceRevenueField;
            }
            set {
                this.otherFinanceRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stXssr")]
        public double GoodsSalesRevenue {
            get {
                return this.goodsSalesRevenueField;
            }
            set {
                this.goodsSalesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxZcjh")]
        public double SettledInsuranceRevenue {
            get {
                return this.settledInsuranceRevenueField;
            }
            set {
                this.settledInsuranceRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwcclwStxssr")]
        public double ProductServiceSalesRevenue {
            get {
                return this.productServiceSalesRevenueField;
            }
            set {
                this.productServiceSalesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtStxssr")]
        public double OtherSalesRevenue {
            get {
                return this.otherSalesRevenueField;
            }
            set {
                this.otherSalesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywsr")]
        public double OperatingReceipts {
            get {
                return this.operatingReceiptsField;
            }
            set {
                this.operatingReceiptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcpy")]
        public double FixedAssetSaleIncome {
            get {
                return this.fixedAssetSaleIncomeField;
            }
            set {
                this.fixedAssetSaleIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czgdzcJsy")]
        public double DisposedAssetsIncome {
            get {
                return this.disposedAssetsIncomeField;
            }
            set {
                this.disposedAssetsIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJysy")]
        public double SettledAssetIncome {
            get {
                return this.settledAssetIncomeField;
            }
            set {
                this.settledAssetIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("csWxzcsy")]
        public double LongTermInvestmentIncome {
            get {
                return this.longTermInvestmentIncomeField;
            }
            set {
                this.longTermInvestmentIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fkjsr")]
        public double PenaltyIncome {
            get {
                return this.penaltyIncomeField;
            }
            set {
                this.penaltyIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double OtherIncomeItems {
            get {
                return this.otherIncomeItemsField;
            }
            set {
                this.otherIncomeItemsField = value;
            }
        }
    }
}
