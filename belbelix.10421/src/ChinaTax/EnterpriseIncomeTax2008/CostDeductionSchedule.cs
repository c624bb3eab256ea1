namespace belbelix._10421_HSQJ {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb022", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CostDeductionSchedule {
        
        private double operatingCostField;
        
        private double bankBusinessCostField;
        
        private double bankInterestExpenseField;
        
        private double fundsAppropriatedField;
        
        private double otherPaymentsRecoveredField;
        
        private double transferredCapitalField;
        
        private double salesCostField;
        
        private double resaleAgreementAssetsField;
        
        private double issuedBondsField;
        
        private double otherBankInterestField;
        
        private double bankFeeCommissionExpenseField;
        
        private double taxesAndSurchargesField;
        
        private double commissionExpenseField;
        
        private double otherBankFeeCommissionField;
        
        private double businessManagementFeeBankField;
        
        private double otherBusinessCostBankField;
        
        private double insuranceBusinessExpenseField;
        
        private double businessExpenseInsuranceField;
        
        private double surrenderValueField;
        
        private double reinsurancePremiumExpenseField;
        
        private double reinsuranceRecoveryExpenseField;
        
        private double extractedInsuranceReserveField;
        
        private double recoveredInsuranceReserveField;
        
        private double exchangeLossExpenseField;
        
        private double reinsuranceCededExpenseField;
        
        private double handlingFeeCommissionExpenseField;
        
        private double insuranceManagementFeeField;
        
        private double recoveredReinsuranceExpenseField;
        
        private double otherInsuranceCostField;
        
        private double otherBusinessCostInsuranceField;
        
        private double securitiesBusinessExpenseField;
        
        private double securitiesFeeExpenseField;
        
        private double securitiesFundBusinessExpenseField;
        
        private double brokerageCommissionField;
        
        private double otherSecuritiesCostField;
        
        private double securitiesManagementFeeField;
        
        private double otherBusinessCostSecuritiesField;
        
        private double otherFinancialBalanceExpenseField;
        
        private double otherFinancialBusinessExpenseField;
        
        private double otherBusinessCostFinancialField;
        
        private double equityIncomeCostField;
        
        private double settledPlannedCostField;
        
        private double goodsServiceSalesCostField;
        
        private double otherSalesCostField;
        
        private double operatingExpenseField;
        
        private double fixedAssetDisposalLossField;
        
        private double disposedFixedAssetsField;
        
        private double intangibleAssetsAmortizationField;
        
        private double longTermInvestmentImpairmentField;
        
        private double otherNonOperatingExpenseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yycb")]
        public double yycb {
            get {
                return this.operatingCostField;
            }
            set {
                this.operatingCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhywcb")]
        public double yhywcb {
            get {
                return this.bankBusinessCostField;
            }
            set {
                this.bankBusinessCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhlxzc")]
        public double yhlxzc {
            get {
                return this.bankInterestExpenseField;
            }
            set {
                this.bankInterestExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tycf")]
        public double tycf {
            get {
                return this.fundsAppropriatedField;
            }
            set {
                this.fundsAppropriatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xzyyhjk")]
        public double xzyyhjk {
            get {
                return this.otherPaymentsRecoveredField;
            }
            set {
                this.otherPaymentsRecoveredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("crzj")]
        public double crzj {
            get {
                return this.transferredCapitalField;
            }
            set {
                this.transferredCapitalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsck")]
        public double xsck {
            get {
                return this.salesCostField;
            }
            set {
                this.salesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mchgjrzc")]
        public double mchgjrzc {
            get {
                return this.resaleAgreementAssetsField;
            }
            set {
                this.resaleAgreementAssetsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fxzq")]
        public double fxzq {
            get {
                return this.issuedBondsField;
            }
            set {
                this.issuedBondsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhlx")]
        public double qtYhlx {
            get {
                return this.otherBankInterestField;
            }
            set {
                this.otherBankInterestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhsxfYjzc")]
        public double yhsxfYjzc {
            get {
                return this.bankFeeCommissionExpenseField;
            }
            set {
                this.bankFeeCommissionExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ssfzc")]
        public double ssfzc {
            get {
                return this.taxesAndSurchargesField;
            }
            set {
                this.taxesAndSurchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjzc")]
        public double yjzc {
            get {
                return this.commissionExpenseField;
            }
            set {
                this.commissionExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhsxfyj")]
        public double qtYhsxfyj {
            get {
                return this.otherBankFeeCommissionField;
            }
            set {
                this.otherBankFeeCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfYh")]
        public double ywglfYh {
            get {
                return this.businessManagementFeeBankField;
            }
            set {
                this.businessManagementFeeBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbYh")]
        public double qtywcbYh {
            get {
                return this.otherBusinessCostBankField;
            }
            set {
                this.otherBusinessCostBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bxywzc")]
        public double bxywzc {
            get {
                return this.insuranceBusinessExpenseField;
            }
            set {
                this.insuranceBusinessExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywzcBx")]
        public double ywzcBx {
            get {
                return this.businessExpenseInsuranceField;
            }
            set {
                this.businessExpenseInsuranceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbj")]
        public double tbj {
            get {
                return this.surrenderValueField;
            }
            set {
                this.surrenderValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pfzc")]
        public double pfzc {
            get {
                return this.reinsurancePremiumExpenseField;
            }
            set {
                this.reinsurancePremiumExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThpfzc")]
        public double jThpfzc {
            get {
                return this.reinsuranceRecoveryExpenseField;
            }
            set {
                this.reinsuranceRecoveryExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tqbxZrzbj")]
        public double tqbxZrzbj {
            get {
                return this.extractedInsuranceReserveField;
            }
            set {
                this.extractedInsuranceReserveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThbxZrzbj")]
        public double jThbxZrzbj {
            get {
                return this.recoveredInsuranceReserveField;
            }
            set {
                this.recoveredInsuranceReserveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bdhlzc")]
        public double bdhlzc {
            get {
                return this.exchangeLossExpenseField;
            }
            set {
                this.exchangeLossExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fbfy")]
        public double fbfy {
            get {
                return this.reinsuranceCededExpenseField;
            }
            set {
                this.reinsuranceCededExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxfyjzc")]
        public double sxfyjzc {
            get {
                return this.handlingFeeCommissionExpenseField;
            }
            set {
                this.handlingFeeCommissionExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfBx")]
        public double ywglfBx {
            get {
                return this.insuranceManagementFeeField;
            }
            set {
                this.insuranceManagementFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThfbfy")]
        public double jThfbfy {
            get {
                return this.recoveredReinsuranceExpenseField;
            }
            set {
                this.recoveredReinsuranceExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtBx")]
        public double qtBx {
            get {
                return this.otherInsuranceCostField;
            }
            set {
                this.otherInsuranceCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbBx")]
        public double qtywcbBx {
            get {
                return this.otherBusinessCostInsuranceField;
            }
            set {
                this.otherBusinessCostInsuranceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqywzc")]
        public double zqywzc {
            get {
                return this.securitiesBusinessExpenseField;
            }
            set {
                this.securitiesBusinessExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqsxfzc")]
        public double zqsxfzc {
            get {
                return this.securitiesFeeExpenseField;
            }
            set {
                this.securitiesFeeExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqjjywzc")]
        public double zqjjywzc {
            get {
                return this.securitiesFundBusinessExpenseField;
            }
            set {
                this.securitiesFundBusinessExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yj")]
        public double yj {
            get {
                return this.brokerageCommissionField;
            }
            set {
                this.brokerageCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtZq")]
        public double qtZq {
            get {
                return this.otherSecuritiesCostField;
            }
            set {
                this.otherSecuritiesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfZq")]
        public double ywglfZq {
            get {
                return this.securitiesManagementFeeField;
            }
            set {
                this.securitiesManagementFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbZq")]
        public double qtywcbZq {
            get {
                return this.otherBusinessCostSecuritiesField;
            }
            set {
                this.otherBusinessCostSecuritiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtjryezc")]
        public double qtjryezc {
            get {
                return this.otherFinancialBalanceExpenseField;
            }
            set {
                this.otherFinancialBalanceExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywzcQtjr")]
        public double ywzcQtjr {
            get {
                return this.otherFinancialBusinessExpenseField;
            }
            set {
                this.otherFinancialBusinessExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbQtjr")]
        public double qtywcbQtjr {
            get {
                return this.otherBusinessCostFinancialField;
            }
            set {
                this.otherBusinessCostFinancialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxsYqrcb")]
        public double stxsYqrcb {
            get {
                return this.equityIncomeCostField;
            }
            set {
                this.equityIncomeCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJhcb")]
        public double fhbxzcJhcb {
            get {
                return this.settledPlannedCostField;
            }
            set {
                this.settledPlannedCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwzclwStxscb")]
        public double hwzclwStxscb {
            get {
                return this.goodsServiceSalesCostField;
            }
            set {
                this.goodsServiceSalesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtStxscb")]
        public double qtStxscb {
            get {
                return this.otherSalesCostField;
            }
            set {
                this.otherSalesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywzc")]
        public double yywzc {
            get {
                return this.operatingExpenseField;
            }
            set {
                this.operatingExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcpk")]
        public double gdzcpk {
            get {
                return this.fixedAssetDisposalLossField;
            }
            set {
                this.fixedAssetDisposalLossField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czgdzcJss")]
        public double czgdzcJss {
            get {
                return this.disposedFixedAssetsField;
            }
            set {
                this.disposedFixedAssetsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJyss")]
        public double fhbxzcJyss {
            get {
                return this.intangibleAssetsAmortizationField;
            }
            set {
                this.intangibleAssetsAmortizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cswxzcss")]
        public double cswxzcss {
            get {
                return this.longTermInvestmentImpairmentField;
            }
            set {
                this.longTermInvestmentImpairmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYyw")]
        public double qtYyw {
            get {
                return this.otherNonOperatingExpenseField;
            }
            set {
                this.otherNonOperatingExpenseField = value;
            }
        }
    }
}
