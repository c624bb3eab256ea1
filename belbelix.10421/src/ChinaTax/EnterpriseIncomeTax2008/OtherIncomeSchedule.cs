namespace belbelix._10421_HSQJ {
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
        public double yysr {
            get {
                return this.operatingRevenueField;
            }
            set {
                this.operatingRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhywsr")]
        public double yhywsr {
            get {
                return this.bankBusinessRevenueField;
            }
            set {
                this.bankBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhyLxsr")]
        public double yhyLxsr {
            get {
                return this.bankInterestRevenueField;
            }
            set {
                this.bankInterestRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cfTy")]
        public double cfTy {
            get {
                return this.fiscalInterestSubsidyField;
            }
            set {
                this.fiscalInterestSubsidyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cfZyyh")]
        public double cfZyyh {
            get {
                return this.fiscalBankSubsidyField;
            }
            set {
                this.fiscalBankSubsidyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cczj")]
        public double cczj {
            get {
                return this.depositSecurityField;
            }
            set {
                this.depositSecurityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ffDkdk")]
        public double ffDkdk {
            get {
                return this.loanDisbursementIncomeField;
            }
            set {
                this.loanDisbursementIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mrFsJrzc")]
        public double mrFsJrzc {
            get {
                return this.resaleFinancialIncomeField;
            }
            set {
                this.resaleFinancialIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYy")]
        public double qtYy {
            get {
                return this.otherOperatingRevenueField;
            }
            set {
                this.otherOperatingRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhySxfjYjsr")]
        public double yhySxfjYjsr {
            get {
                return this.bankFeeCommissionIncomeField;
            }
            set {
                this.bankFeeCommissionIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsQsSxf")]
        public double jsQsSxf {
            get {
                return this.settlementFeeIncomeField;
            }
            set {
                this.settlementFeeIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlywSxf")]
        public double dlywSxf {
            get {
                return this.agencyBusinessFeeField;
            }
            set {
                this.agencyBusinessFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xycnSxfYj")]
        public double xycnSxfYj {
            get {
                return this.creditCardFeeIncomeField;
            }
            set {
                this.creditCardFeeIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhkSxf")]
        public double yhkSxf {
            get {
                return this.bankCardFeeField;
            }
            set {
                this.bankCardFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gwzxf")]
        public double gwzxf {
            get {
                return this.consultingFeeField;
            }
            set {
                this.consultingFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tgqtStywyj")]
        public double tgqtStywyj {
            get {
                return this.entrustedOtherCommissionField;
            }
            set {
                this.entrustedOtherCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhy")]
        public double qtYhy {
            get {
                return this.otherBankIncomeField;
            }
            set {
                this.otherBankIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrYh")]
        public double qtYwsrYh {
            get {
                return this.otherBusinessRevenueBankField;
            }
            set {
                this.otherBusinessRevenueBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bxywsr")]
        public double bxywsr {
            get {
                return this.insuranceBusinessRevenueField;
            }
            set {
                this.insuranceBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzbf")]
        public double yzbf {
            get {
                return this.premiumIncomeField;
            }
            set {
                this.premiumIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bfsr")]
        public double bfsr {
            get {
                return this.reinsuranceIncomeField;
            }
            set {
                this.reinsuranceIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jFcbf")]
        public double jFcbf {
            get {
                return this.cededPremiumRecoveryField;
            }
            set {
                this.cededPremiumRecoveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tqWdqZrzbj")]
        public double tqWdqZrzbj {
            get {
                return this.reserveWithdrawalIncomeField;
            }
            set {
                this.reserveWithdrawalIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrBx")]
        public double qtYwsrBx {
            get {
                return this.otherInsuranceRevenueField;
            }
            set {
                this.otherInsuranceRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqYwsr")]
        public double zqYwsr {
            get {
                return this.securitiesBusinessRevenueField;
            }
            set {
                this.securitiesBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxfYjsr")]
        public double sxfYjsr {
            get {
                return this.handlingFeeRevenueField;
            }
            set {
                this.handlingFeeRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqcxYwsr")]
        public double zqcxYwsr {
            get {
                return this.securitiesUnderwritingRevenueField;
            }
            set {
                this.securitiesUnderwritingRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqjjYwsr")]
        public double zqjjYwsr {
            get {
                return this.fundBusinessRevenueField;
            }
            set {
                this.fundBusinessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stkhZcglYwsr")]
        public double stkhZcglYwsr {
            get {
                return this.stockCustodyRevenueField;
            }
            set {
                this.stockCustodyRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dldfzqYwsr")]
        public double dldfzqYwsr {
            get {
                return this.brokerageBondRevenueField;
            }
            set {
                this.brokerageBondRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlbgzqYwsr")]
        public double dlbgzqYwsr {
            get {
                return this.proxyBondRevenueField;
            }
            set {
                this.proxyBondRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtSxfyj")]
        public double qtSxfyj {
            get {
                return this.otherFeeCommissionField;
            }
            set {
                this.otherFeeCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lxjsr")]
        public double lxjsr {
            get {
                return this.interestRevenueField;
            }
            set {
                this.interestRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrZq")]
        public double qtYwsrZq {
            get {
                return this.otherSecuritiesRevenueField;
            }
            set {
                this.otherSecuritiesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtJrywsr")]
        public double qtJrywsr {
            get {
                return this.otherFinancialRevenueField;
            }
            set {
                this.otherFinancialRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywsr")]
        public double ywsr {
            get {
                return this.businessRevenueField;
            }
            set {
                this.businessRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrJr")]
        public double qtYwsrJr {
            get {
                return this.otherFinanceRevenueField;
            }
            set {
                this.otherFinanceRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stXssr")]
        public double stXssr {
            get {
                return this.goodsSalesRevenueField;
            }
            set {
                this.goodsSalesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxZcjh")]
        public double fhbxZcjh {
            get {
                return this.settledInsuranceRevenueField;
            }
            set {
                this.settledInsuranceRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwcclwStxssr")]
        public double hwcclwStxssr {
            get {
                return this.productServiceSalesRevenueField;
            }
            set {
                this.productServiceSalesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtStxssr")]
        public double qtStxssr {
            get {
                return this.otherSalesRevenueField;
            }
            set {
                this.otherSalesRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywsr")]
        public double yywsr {
            get {
                return this.operatingReceiptsField;
            }
            set {
                this.operatingReceiptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcpy")]
        public double gdzcpy {
            get {
                return this.fixedAssetSaleIncomeField;
            }
            set {
                this.fixedAssetSaleIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czgdzcJsy")]
        public double czgdzcJsy {
            get {
                return this.disposedAssetsIncomeField;
            }
            set {
                this.disposedAssetsIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJysy")]
        public double fhbxzcJysy {
            get {
                return this.settledAssetIncomeField;
            }
            set {
                this.settledAssetIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("csWxzcsy")]
        public double csWxzcsy {
            get {
                return this.longTermInvestmentIncomeField;
            }
            set {
                this.longTermInvestmentIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fkjsr")]
        public double fkjsr {
            get {
                return this.penaltyIncomeField;
            }
            set {
                this.penaltyIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double qt {
            get {
                return this.otherIncomeItemsField;
            }
            set {
                this.otherIncomeItemsField = value;
            }
        }
    }
}
