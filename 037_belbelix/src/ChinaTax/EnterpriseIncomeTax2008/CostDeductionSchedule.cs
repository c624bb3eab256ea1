namespace ChinaTax.EnterpriseIncomeTax2008 {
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
        public double OperatingCost {
            get {
                return this.operatingCostField;
            }
            set {
                this.operatingCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhywcb")]
        public double BankBusinessCost {
            get {
                return this.bankBusinessCostField;
            }
            set {
                this.bankBusinessCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhlxzc")]
        public double BankInterestExpense {
            get {
                return this.bankInterestExpenseField;
            }
            set {
                this.bankInterestExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tycf")]
        public double FundsAppropriated {
            get {
                return this.fundsAppropriatedField;
            }
            set {
                this.fundsAppropriatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xzyyhjk")]
        public double OtherPaymentsRecovered {
            get {
                return this.otherPaymentsRecoveredField;
            }
            set {
                this.otherPaymentsRecoveredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("crzj")]
        public double TransferredCapital {
            get {
                return this.transferredCapitalField;
            }
            set {
                this.transferredCapitalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsck")]
        public double SalesCost {
            get {
                return this.salesCostField;
            }
            set {
                this.salesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mchgjrzc")]
        public double ResaleAgreementAssets {
            get {
                return this.resaleAgreementAssetsField;
            }
            set {
                this.resaleAgreementAssetsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fxzq")]
        public double IssuedBonds {
            get {
                return this.issuedBondsField;
            }
            set {
                this.issuedBondsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhlx")]
        public double OtherBankInterest {
            get {
                return this.otherBankInterestField;
            }
            set {
                this.otherBankInterestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhsxfYjzc")]
        public double BankFeeCommissionExpense {
            get {
                return this.bankFeeCommissionExpenseField;
            }
            set {
                this.bankFeeCommissionExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ssfzc")]
        public double TaxesAndSurcharges {
            get {
                return this.taxesAndSurchargesField;
            }
            set {
                this.taxesAndSurchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjzc")]
        public double CommissionExpense {
            get {
                return this.commissionExpenseField;
            }
            set {
                this.commissionExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhsxfyj")]
        public double OtherBankFeeCommission {
            get {
                return this.otherBankFeeCommissionField;
            }
            set {
                this.otherBankFeeCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfYh")]
        public double BusinessManagementFeeBank {
            get {
                return this.businessManagementFeeBankField;
            }
            set {
                this.businessManagementFeeBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbYh")]
        public double OtherBusinessCostBank {
            get {
                return this.otherBusinessCostBankField;
            }
            set {
                this.otherBusinessCostBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bxywzc")]
        public double InsuranceBusinessExpense {
            get {
                return this.insuranceBusinessExpenseField;
            }
            set {
                this.insuranceBusinessExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywzcBx")]
        public double BusinessExpenseInsurance {
            get {
                return this.businessExpenseInsuranceField;
            }
            set {
                this.businessExpenseInsuranceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbj")]
        public double SurrenderValue {
            get {
                return this.surrenderValueField;
            }
            set {
                this.surrenderValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pfzc")]
        public double ReinsurancePremiumExpense {
            get {
                return this.reinsurancePremiumExpenseField;
            }
            set {
                this.reinsurancePremiumExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThpfzc")]
        public double ReinsuranceRecoveryExpense {
            get {
                return this.reinsuranceRecoveryExpenseField;
            }
            set {
                this.reinsuranceRecoveryExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tqbxZrzbj")]
        public double ExtractedInsuranceReserve {
            get {
                return this.extractedInsuranceReserveField;
            }
            set {
                this.extractedInsuranceReserveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThbxZrzbj")]
        public double RecoveredInsuranceReserve {
            get {
                return this.recoveredInsuranceReserveField;
            }
            set {
                this.recoveredInsuranceReserveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bdhlzc")]
        public double ExchangeLossExpense {
            get {
                return this.exchangeLossExpenseField;
            }
            set {
                this.exchangeLossExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fbfy")]
        public double ReinsuranceCededExpense {
            get {
                return this.reinsuranceCededExpenseField;
            }
            set {
                this.reinsuranceCededExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxfyjzc")]
        public double HandlingFeeCommissionExpense {
            get {
                return this.handlingFeeCommissionExpenseField;
            }
            set {
                this.handlingFeeCommissionExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfBx")]
        public double InsuranceManagementFee {
            get {
                return this.insuranceManagementFeeField;
            }
            set {
                this.insuranceManagementFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jThfbfy")]
        public double RecoveredReinsuranceExpense {
            get {
                return this.recoveredReinsuranceExpenseField;
            }
            set {
                this.recoveredReinsuranceExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtBx")]
        public double OtherInsuranceCost {
            get {
                return this.otherInsuranceCostField;
            }
            set {
                this.otherInsuranceCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbBx")]
        public double OtherBusinessCostInsurance {
            get {
                return this.otherBusinessCostInsuranceField;
            }
            set {
                this.otherBusinessCostInsuranceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqywzc")]
        public double SecuritiesBusinessExpense {
            get {
                return this.securitiesBusinessExpenseField;
            }
            set {
                this.securitiesBusinessExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqsxfzc")]
        public double SecuritiesFeeExpense {
            get {
                return this.securitiesFeeExpenseField;
            }
            set {
                this.securitiesFeeExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqjjywzc")]
        public double SecuritiesFundBusinessExpense {
            get {
                return this.securitiesFundBusinessExpenseField;
            }
            set {
                this.securitiesFundBusinessExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yj")]
        public double BrokerageCommission {
            get {
                return this.brokerageCommissionField;
            }
            set {
                this.brokerageCommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtZq")]
        public double OtherSecuritiesCost {
            get {
                return this.otherSecuritiesCostField;
            }
            set {
                this.otherSecuritiesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywglfZq")]
        public double SecuritiesManagementFee {
            get {
                return this.securitiesManagementFeeField;
            }
            set {
                this.securitiesManagementFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbZq")]
        public double OtherBusinessCostSecurities {
            get {
                return this.otherBusinessCostSecuritiesField;
            }
            set {
                this.otherBusinessCostSecuritiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtjryezc")]
        public double OtherFinancialBalanceExpense {
            get {
                return this.otherFinancialBalanceExpenseField;
            }
            set {
                this.otherFinancialBalanceExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywzcQtjr")]
        public double OtherFinancialBusinessExpense {
            get {
                return this.otherFinancialBusinessExpenseField;
            }
            set {
                this.otherFinancialBusinessExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtywcbQtjr")]
        public double OtherBusinessCostFinancial {
            get {
                return this.otherBusinessCostFinancialField;
            }
            set {
                this.otherBusinessCostFinancialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxsYqrcb")]
        public double EquityIncomeCost {
            get {
                return this.equityIncomeCostField;
            }
            set {
                this.equityIncomeCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJhcb")]
        public double SettledPlannedCost {
            get {
                return this.settledPlannedCostField;
            }
            set {
                this.settledPlannedCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwzclwStxscb")]
        public double GoodsServiceSalesCost {
            get {
                return this.goodsServiceSalesCostField;
            }
            set {
                this.goodsServiceSalesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtStxscb")]
        public double OtherSalesCost {
            get {
                return this.otherSalesCostField;
            }
            set {
                this.otherSalesCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywzc")]
        public double OperatingExpense {
            get {
                return this.operatingExpenseField;
            }
            set {
                this.operatingExpenseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcpk")]
        public double FixedAssetDisposalLoss {
            get {
                return this.fixedAssetDisposalLossField;
            }
            set {
                this.fixedAssetDisposalLossField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czgdzcJss")]
        public double DisposedFixedAssets {
            get {
                return this.disposedFixedAssetsField;
            }
            set {
                this.disposedFixedAssetsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJyss")]
        public double IntangibleAssetsAmortization {
            get {
                return this.intangibleAssetsAmortizationField;
            }
            set {
                this.intangibleAssetsAmortizationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cswxzcss")]
        public double LongTermInvestmentImpairment {
            get {
                return this.longTermInvestmentImpairmentField;
            }
            set {
                this.longTermInvestmentImpairmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYyw")]
        public double OtherNonOperatingExpense {
            get {
                return this.otherNonOperatingExpenseField;
            }
            set {
                this.otherNonOperatingExpenseField = value;
            }
        }
    }
}
