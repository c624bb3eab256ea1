namespace ChinaTax.EnterpriseIncomeTax2008 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03Zzje", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ExpenseSheet {
        
        private double profitSharingIncomeField;
        
        private double foreignSourceIncomeField;
        
        private double transferGainField;
        
        private double generalReserveChangeField;
        
        private double exemptIncomeAdjustmentField;
        
        private double otherIncomeField;
        
        private double constructionInProgressField;
        
        private double employeeWelfareExpenseField;
        
        private double employeeEducationExpenseField;
        
        private double laborUnionExpenseField;
        
        private double operatingLiabilityField;
        
        private double netAssetsField;
        
        private double interestExpenseField;
        
        private double housingFundExpenseField;
        
        private double deferredIncomeRecognitionField;
        
        private double feesAndChargesField;
        
        private double productionCostDeductionField;
        
        private double socialSecurityExpenseField;
        
        private double supplementaryPensionInsuranceField;
        
        private double researchDevelopmentExpenseField;
        
        private double nonTaxableIncomeAdjustmentField;
        
        private double subsidyExpenseField;
        
        private double otherDeductionField;
        
        private double costOfSalesField;
        
        private double otherAssetField;

        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double ProfitSharingIncome {
            get {
                return this.profitSharingIncomeField;
            }
            set {
                this.profitSharingIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double ForeignSourceIncome {
            get {
                return this.foreignSourceIncomeField;
            }
            set {
                this.foreignSourceIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double TransferGain {
            get {
                return this.transferGainField;
            }
            set {
                this.transferGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double GeneralReserveChange {
            get {
                return this.generalReserveChangeField;
            }
            set {
                this.generalReserveChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double ExemptIncomeAdjustment {
            get {
                return this.exemptIncomeAdjustmentField;
            }
            set {
                this.exemptIncomeAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtSr")]
        public double OtherIncome {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double ConstructionInProgress {
            get {
                return this.constructionInProgressField;
            }
            set {
                this.constructionInProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double EmployeeWelfareExpense {
            get {
                return this.employeeWelfareExpenseField;
            }
            set {
                this.employeeWelfareExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgjyjfzc")]
        public double EmployeeEducationExpense {
            get {
                return this.employeeEducationExpenseField;
            }
            set {
                this.employeeEducationExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ghjfzc")]
        public double LaborUnionExpense {
            get {
                return this.laborUnionExpenseField;
            }
            set {
                this.laborUnionExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double OperatingLiability {
            get {
                return this.operatingLiabilityField;
            }
            set {
                this.operatingLiabilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double NetAssets {
            get {
                return this.netAssetsField;
            }
            set {
                this.netAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double InterestExpense {
            get {
                return this.interestExpenseField;
            }
            set {
                this.interestExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zfgjj")]
        public double HousingFundExpense {
            get {
                return this.housingFundExpenseField;
            }
            set {
                this.housingFundExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fjfkbmscwss")]
        public double DeferredIncomeRecognition {
            get {
                return this.deferredIncomeRecognitionField;
            }
            set {
                this.deferredIncomeRecognitionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ssznj")]
        public double FeesAndCharges {
            get {
                return this.feesAndChargesField;
            }
            set {
                this.feesAndChargesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzzc")]
        public double ProductionCostDeduction {
            get {
                return this.productionCostDeductionField;
            }
            set {
                this.productionCostDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double SocialSecurityExpense {
            get {
                return this.socialSecurityExpenseField;
            }
            set {
                this.socialSecurityExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double SupplementaryPensionInsurance {
            get {
                return this.supplementaryPensionInsuranceField;
            }
            set {
                this.supplementaryPensionInsuranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double ResearchDevelopmentExpense {
            get {
                return this.researchDevelopmentExpenseField;
            }
            set {
                this.researchDevelopmentExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qdsrwgzc")]
        public double NonTaxableIncomeAdjustment {
            get {
                return this.nonTaxableIncomeAdjustmentField;
            }
            set {
                this.nonTaxableIncomeAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzssrfy")]
        public double SubsidyExpense {
            get {
                return this.subsidyExpenseField;
            }
            set {
                this.subsidyExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtKc")]
        public double OtherDeduction {
            get {
                return this.otherDeductionField;
            }
            set {
                this.otherDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ccss")]
        public double CostOfSales {
            get {
                return this.costOfSalesField;
            }
            set {
                this.costOfSalesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtZc")]
        public double OtherAsset {
            get {
                return this.otherAssetField;
            }
            set {
                this.otherAssetField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03Ssje", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ExemptionSheet {
        
        private double extraordinaryIncomeField;
        
        private double profitSharingIncomeField;
        
        private double foreignSourceIncomeField;
        
        private double transferGainField;
        
        private double generalReserveChangeField;
        
        private double exemptIncomeAdjustmentField;
        
        private double otherIncomeField;
        
        private double constructionInProgressField;
        
        private double employeeWelfareExpenseField;
        
        private double employeeEducationExpenseField;
        
        private double laborUnionExpenseField;
        
        private double operatingLiabilityField;
        
        private double netAssetsField;
        
        private double interestExpenseField;
        
        private double housingFundExpenseField;
        
        private double socialSecurityExpenseField;
        
        private double supplementaryPensionInsuranceField;
        
        private double researchDevelopmentExpenseField;
        
        private double otherDeductionField;
        
        private double costOfSalesField;
        
        private double otherAssetField;

        [System.Xml.Serialization.XmlElementAttribute("jsjzsr")]
        public double ExtraordinaryIncome {
            get {
                return this.extraordinaryIncomeField;
            }
            set {
                this.extraordinaryIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double ProfitSharingIncome {
            get {
                return this.profitSharingIncomeField;
            }
            set {
                this.profitSharingIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double ForeignSourceIncome {
            get {
                return this.foreignSourceIncomeField;
            }
            set {
                this.foreignSourceIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double TransferGain {
            get {
                return this.transferGainField;
            }
            set {
                this.transferGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double GeneralReserveChange {
            get {
                return this.generalReserveChangeField;
            }
            set {
                this.generalReserveChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double ExemptIncomeAdjustment {
            get {
                return this.exemptIncomeAdjustmentField;
            }
            set {
                this.exemptIncomeAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtSr")]
        public double OtherIncome {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double ConstructionInProgress {
            get {
                return this.constructionInProgressField;
            }
            set {
                this.constructionInProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double EmployeeWelfareExpense {
            get {
                return this.employeeWelfareExpenseField;
            }
            set {
                this.employeeWelfareExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgjyjfzc")]
        public double EmployeeEducationExpense {
            get {
                return this.employeeEducationExpenseField;
            }
            set {
                this.employeeEducationExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ghjfzc")]
        public double LaborUnionExpense {
            get {
                return this.laborUnionExpenseField;
            }
            set {
                this.laborUnionExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double OperatingLiability {
            get {
                return this.operatingLiabilityField;
            }
            set {
                this.operatingLiabilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double NetAssets {
            get {
                return this.netAssetsField;
            }
            set {
                this.netAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double InterestExpense {
            get {
                return this.interestExpenseField;
            }
            set {
                this.interestExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zfgjj")]
        public double HousingFundExpense {
            get {
                return this.housingFundExpenseField;
            }
            set {
                this.housingFundExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double SocialSecurityExpense {
            get {
                return this.socialSecurityExpenseField;
            }
            set {
                this.socialSecurityExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double SupplementaryPensionInsurance {
            get {
                return this.supplementaryPensionInsuranceField;
            }
            set {
                this.supplementaryPensionInsuranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double ResearchDevelopmentExpense {
            get {
                return this.researchDevelopmentExpenseField;
            }
            set {
                this.researchDevelopmentExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtKc")]
        public double OtherDeduction {
            get {
                return this.otherDeductionField;
            }
            set {
                this.otherDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ccss")]
        public double CostOfSales {
            get {
                return this.costOfSalesField;
            }
            set {
                this.costOfSalesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtZc")]
        public double OtherAsset {
            get {
                return this.otherAssetField;
            }
            set {
                this.otherAssetField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03Tzje", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeductionSheet {
        
        private double dividendIncomeField;
        
        private double shareTransferIncomeField;
        
        private double extraordinaryIncomeField;
        
        private double profitSharingIncomeField;
        
        private double foreignSourceIncomeField;
        
        private double equityMethodInvestmentIncomeField;
        
        private double transferGainField;
        
        private double generalReserveChangeField;
        
        private double fairValueChangeIncomeField;
        
        private double exemptIncomeAdjustmentField;
        
        private double consolidationAdjustmentField;
        
        private double otherIncomeField;
        
        private double inventoryGainField;
        
        private double constructionInProgressField;
        
        private double employeeWelfareExpenseField;
        
        private double employeeEducationExpenseField;
        
        private double laborUnionExpenseField;
        
        private double operatingLiabilityField;
        
        private double advertisingExpenseField;
        
        private double netAssetsField;
        
        private double interestExpenseField;
        
        private double housingFundExpenseField;
        
        private double deferredIncomeRecognitionField;
        
        private double feesAndChargesField;
        
        private double productionCostDeductionField;
        
        private double socialSecurityExpenseField;
        
        private double supplementaryPensionInsuranceField;
        
        private double researchDevelopmentExpenseField;
        
        private double nonTaxableIncomeAdjustmentField;
        
        private double subsidyExpenseField;
        
        private double otherDeductionField;
        
        private double assetDisposalLossField;
        
        private double costOfSalesField;
        
        private double fixedAssetDepreciationField;
        
        private double biologicalAssetDepreciationField;
        
        private double longTermPrepaidAmortizationField;
        
        private double intangibleAssetAmortizationField;
        
        private double investmentLossDeductionField;
        
        private double badDebtProvisionField;
        
        private double receivablesWriteOffField;
        
        private double otherAssetField;
        
        private double reserveProvisionField;
        
        private double returnOnEquityAdjustmentField;
        
        private double nonDeductibleInvestmentLossField;
        
        private double miscellaneousField;
        
        private double totalField;

        [System.Xml.Serialization.XmlElementAttribute("srltzxm")]
        public double DividendIncome {
            get {
                return this.dividendIncomeField;
            }
            set {
                this.dividendIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("stxssrTfby")]
        public double ShareTransferIncome {
            get {
                return this.shareTransferIncomeField;
            }
            set {
                this.shareTransferIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsjzsr")]
        public double ExtraordinaryIncome {
            get {
                return this.extraordinaryIncomeField;
            }
            set {
                this.extraordinaryIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double ProfitSharingIncome {
            get {
                return this.profitSharingIncomeField;
            }
            set {
                this.profitSharingIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double ForeignSourceIncome {
            get {
                return this.foreignSourceIncomeField;
            }
            set {
                this.foreignSourceIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cyqjTzsy")]
        public double EquityMethodInvestmentIncome {
            get {
                return this.equityMethodInvestmentIncomeField;
            }
            set {
                this.equityMethodInvestmentIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double TransferGain {
            get {
                return this.transferGainField;
            }
            set {
                this.transferGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double GeneralReserveChange {
            get {
                return this.generalReserveChangeField;
            }
            set {
                this.generalReserveChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gyjzbdJsyTfbq")]
        public double FairValueChangeIncome {
            get {
                return this.fairValueChangeIncomeField;
            }
            set {
                this.fairValueChangeIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double ExemptIncomeAdjustment {
            get {
                return this.exemptIncomeAdjustmentField;
            }
            set {
                this.exemptIncomeAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("brxkcJwtzss")]
        public double ConsolidationAdjustment {
            get {
                return this.consolidationAdjustmentField;
            }
            set {
                this.consolidationAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtSr")]
        public double OtherIncome {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kcltzxm")]
        public double InventoryGain {
            get {
                return this.inventoryGainField;
            }
            set {
                this.inventoryGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double ConstructionInProgress {
            get {
                return this.constructionInProgressField;
            }
            set {
                this.constructionInProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double EmployeeWelfareExpense {
            get {
                return this.employeeWelfareExpenseField;
            }
            set {
                this.employeeWelfareExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgjyjfzc")]
        public double EmployeeEducationExpense {
            get {
                return this.employeeEducationExpenseField;
            }
            set {
                this.employeeEducationExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ghjfzc")]
        public double LaborUnionExpense {
            get {
                return this.laborUnionExpenseField;
            }
            set {
                this.laborUnionExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double OperatingLiability {
            get {
                return this.operatingLiabilityField;
            }
            set {
                this.operatingLiabilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ggfYwxcfZcTfbb")]
        public double AdvertisingExpense {
            get {
                return this.advertisingExpenseField;
            }
            set {
                this.advertisingExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double NetAssets {
            get {
                return this.netAssetsField;
            }
            set {
                this.netAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double InterestExpense {
            get {
                return this.interestExpenseField;
            }
            set {
                this.interestExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zfgjj")]
        public double HousingFundExpense {
            get {
                return this.housingFundExpenseField;
            }
            set {
                this.housingFundExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fjfkbmscwss")]
        public double DeferredIncomeRecognition {
            get {
                return this.deferredIncomeRecognitionField;
            }
            set {
                this.deferredIncomeRecognitionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ssznj")]
        public double FeesAndCharges {
            get {
                return this.feesAndChargesField;
            }
            set {
                this.feesAndChargesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzzc")]
        public double ProductionCostDeduction {
            get {
                return this.productionCostDeductionField;
            }
            set {
                this.productionCostDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double SocialSecurityExpense {
            get {
                return this.socialSecurityExpenseField;
            }
            set {
                this.socialSecurityExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double SupplementaryPensionInsurance {
            get {
                return this.supplementaryPensionInsuranceField;
            }
            set {
                this.supplementaryPensionInsuranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double ResearchDevelopmentExpense {
            get {
                return this.researchDevelopmentExpenseField;
            }
            set {
                this.researchDevelopmentExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qdsrwgzc")]
        public double NonTaxableIncomeAdjustment {
            get {
                return this.nonTaxableIncomeAdjustmentField;
            }
            set {
                this.nonTaxableIncomeAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzssrfy")]
        public double SubsidyExpense {
            get {
                return this.subsidyExpenseField;
            }
            set {
                this.subsidyExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtKc")]
        public double OtherDeduction {
            get {
                return this.otherDeductionField;
            }
            set {
                this.otherDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zcltzxm")]
        public double AssetDisposalLoss {
            get {
                return this.assetDisposalLossField;
            }
            set {
                this.assetDisposalLossField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ccss")]
        public double CostOfSales {
            get {
                return this.costOfSalesField;
            }
            set {
                this.costOfSalesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gdzczjTfbj")]
        public double FixedAssetDepreciation {
            get {
                return this.fixedAssetDepreciationField;
            }
            set {
                this.fixedAssetDepreciationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("scxswZczjTfbj")]
        public double BiologicalAssetDepreciation {
            get {
                return this.biologicalAssetDepreciationField;
            }
            set {
                this.biologicalAssetDepreciationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cqdtfytxTfbj")]
        public double LongTermPrepaidAmortization {
            get {
                return this.longTermPrepaidAmortizationField;
            }
            set {
                this.longTermPrepaidAmortizationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wxzctxTfbj")]
        public double IntangibleAssetAmortization {
            get {
                return this.intangibleAssetAmortizationField;
            }
            set {
                this.intangibleAssetAmortizationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tzzrCzsdTfbsy")]
        public double InvestmentLossDeduction {
            get {
                return this.investmentLossDeductionField;
            }
            set {
                this.investmentLossDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqkttz")]
        public double BadDebtProvision {
            get {
                return this.badDebtProvisionField;
            }
            set {
                this.badDebtProvisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqkftz")]
        public double ReceivablesWriteOff {
            get {
                return this.receivablesWriteOffField;
            }
            set {
                this.receivablesWriteOffField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtZc")]
        public double OtherAsset {
            get {
                return this.otherAssetField;
            }
            set {
                this.otherAssetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zbjtzxmTfbs")]
        public double ReserveProvision {
            get {
                return this.reserveProvisionField;
            }
            set {
                this.reserveProvisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fdcqyysSrjsYjlr")]
        public double ReturnOnEquityAdjustment {
            get {
                return this.returnOnEquityAdjustmentField;
            }
            set {
                this.returnOnEquityAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tbnstzyssd")]
        public double NonDeductibleInvestmentLoss {
            get {
                return this.nonDeductibleInvestmentLossField;
            }
            set {
                this.nonDeductibleInvestmentLossField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double Miscellaneous {
            get {
                return this.miscellaneousField;
            }
            set {
                this.miscellaneousField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03Tjje", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeSheet {
        
        private double dividendIncomeField;
        
        private double foreignSourceIncomeField;
        
        private double costMethodInvestmentIncomeField;
        
        private double equityMethodInvestmentIncomeField;
        
        private double transferGainField;
        
        private double generalReserveChangeField;
        
        private double fairValueChangeIncomeField;
        
        private double exemptIncomeAdjustmentField;
        
        private double overseasTaxableIncomeField;
        
        private double subsidyIncomeField;
        
        private double financialIncomeField;
        
        private double rentalIncomeField;
        
        private double taxExemptProjectIncomeField;
        
        private double loanInterestIncomeField;
        
        private double otherIncomeField;
        
        private double inventoryGainField;
        
        private double taxOnSalesCostField;
        
        private double constructionInProgressField;
        
        private double employeeWelfareExpenseField;
        
        private double employeeEducationExpenseField;
        
        private double laborUnionExpenseField;
        
        private double advertisingExpenseField;
        
        private double interestExpenseField;
        
        private double socialSecurityExpenseField;
        
        private double supplementaryPensionInsuranceField;
        
        private double researchDevelopmentExpenseField;
        
        private double charitableDonationField;
        
        private double otherDeductionField;
        
        private double assetDisposalLossField;
        
        private double costOfSalesField;
        
        private double fixedAssetDepreciationField;
        
        private double biologicalAssetDepreciationField;
        
        private double longTermPrepaidAmortizationField;
        
        private double intangibleAssetAmortizationField;
        
        private double investmentLossDeductionField;
        
        private double badDebtProvisionField;
        
        private double receivablesWriteOffField;
        
        private double otherAssetField;
        
        private double reserveProvisionField;
        
        private double returnOnEquityAdjustmentField;
        
        private double miscellaneousField;
        
        private double totalField;

        [System.Xml.Serialization.XmlElementAttribute("srltzxm")]
        public double DividendIncome {
            get {
                return this.dividendIncomeField;
            }
            set {
                this.dividendIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double ForeignSourceIncome {
            get {
                return this.foreignSourceIncomeField;
            }
            set {
                this.foreignSourceIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cstzcbTzqrsy")]
        public double CostMethodInvestmentIncome {
            get {
                return this.costMethodInvestmentIncomeField;
            }
            set {
                this.costMethodInvestmentIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cyqjTzsy")]
        public double EquityMethodInvestmentIncome {
            get {
                return this.equityMethodInvestmentIncomeField;
            }
            set {
                this.equityMethodInvestmentIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double TransferGain {
            get {
                return this.transferGainField;
            }
            set {
                this.transferGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double GeneralReserveChange {
            get {
                return this.generalReserveChangeField;
            }
            set {
                this.generalReserveChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gyjzbdJsyTfbq")]
        public double FairValueChangeIncome {
            get {
                return this.fairValueChangeIncomeField;
            }
            set {
                this.fairValueChangeIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double ExemptIncomeAdjustment {
            get {
                return this.exemptIncomeAdjustmentField;
            }
            set {
                this.exemptIncomeAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jwyssdTfbl")]
        public double OverseasTaxableIncome {
            get {
                return this.overseasTaxableIncomeField;
            }
            set {
                this.overseasTaxableIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzssrTfby")]
        public double SubsidyIncome {
            get {
                return this.subsidyIncomeField;
            }
            set {
                this.subsidyIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("mssrTfbw")]
        public double FinancialIncome {
            get {
                return this.financialIncomeField;
            }
            set {
                this.financialIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jjsrTfbw")]
        public double RentalIncome {
            get {
                return this.rentalIncomeField;
            }
            set {
                this.rentalIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jmsxmsdTfbw")]
        public double TaxExemptProjectIncome {
            get {
                return this.taxExemptProjectIncomeField;
            }
            set {
                this.taxExemptProjectIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dkynssdeTfbw")]
        public double LoanInterestIncome {
            get {
                return this.loanInterestIncomeField;
            }
            set {
                this.loanInterestIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtSr")]
        public double OtherIncome {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kcltzxm")]
        public double InventoryGain {
            get {
                return this.inventoryGainField;
            }
            set {
                this.inventoryGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("stxscbTfbe")]
        public double TaxOnSalesCost {
            get {
                return this.taxOnSalesCostField;
            }
            set {
                this.taxOnSalesCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double ConstructionInProgress {
            get {
                return this.constructionInProgressField;
            }
            set {
                this.constructionInProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double EmployeeWelfareExpense {
            get {
                return this.employeeWelfareExpenseField;
            }
            set {
                this.employeeWelfareExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgjyjfzc")]
        public double EmployeeEducationExpense {
            get {
                return this.employeeEducationExpenseField;
            }
            set {
                this.employeeEducationExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ghjfzc")]
        public double LaborUnionExpense {
            get {
                return this.laborUnionExpenseField;
            }
            set {
                this.laborUnionExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ggfYwxcfZcTfbb")]
        public double AdvertisingExpense {
            get {
                return this.advertisingExpenseField;
            }
            set {
                this.advertisingExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double InterestExpense {
            get {
                return this.interestExpenseField;
            }
            set {
                this.interestExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double SocialSecurityExpense {
            get {
                return this.socialSecurityExpenseField;
            }
            set {
                this.socialSecurityExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double SupplementaryPensionInsurance {
            get {
                return this.supplementaryPensionInsuranceField;
            }
            set {
                this.supplementaryPensionInsuranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double ResearchDevelopmentExpense {
            get {
                return this.researchDevelopmentExpenseField;
            }
            set {
                this.researchDevelopmentExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jjkcTfbw")]
        public double CharitableDonation {
            get {
                return this.charitableDonationField;
            }
            set {
                this.charitableDonationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtKc")]
        public double OtherDeduction {
            get {
                return this.otherDeductionField;
            }
            set {
                this.otherDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zcltzxm")]
        public double AssetDisposalLoss {
            get {
                return this.assetDisposalLossField;
            }
            set {
                this.assetDisposalLossField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ccss")]
        public double CostOfSales {
            get {
                return this.costOfSalesField;
            }
            set {
                this.costOfSalesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gdzczjTfbj")]
        public double FixedAssetDepreciation {
            get {
                return this.fixedAssetDepreciationField;
            }
            set {
                this.fixedAssetDepreciationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("scxswZczjTfbj")]
        public double BiologicalAssetDepreciation {
            get {
                return this.biologicalAssetDepreciationField;
            }
            set {
                this.biologicalAssetDepreciationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cqdtfytxTfbj")]
        public double LongTermPrepaidAmortization {
            get {
                return this.longTermPrepaidAmortizationField;
            }
            set {
                this.longTermPrepaidAmortizationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wxzctxTfbj")]
        public double IntangibleAssetAmortization {
            get {
                return this.intangibleAssetAmortizationField;
            }
            set {
                this.intangibleAssetAmortizationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tzzrCzsdTfbsy")]
        public double InvestmentLossDeduction {
            get {
                return this.investmentLossDeductionField;
            }
            set {
                this.investmentLossDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqkttz")]
        public double BadDebtProvision {
            get {
                return this.badDebtProvisionField;
            }
            set {
                this.badDebtProvisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqkftz")]
        public double ReceivablesWriteOff {
            get {
                return this.receivablesWriteOffField;
            }
            set {
                this.receivablesWriteOffField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtZc")]
        public double OtherAsset {
            get {
                return this.otherAssetField;
            }
            set {
                this.otherAssetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zbjtzxmTfbs")]
        public double ReserveProvision {
            get {
                return this.reserveProvisionField;
            }
            set {
                this.reserveProvisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fdcqyysSrjsYjlr")]
        public double ReturnOnEquityAdjustment {
            get {
                return this.returnOnEquityAdjustmentField;
            }
            set {
                this.returnOnEquityAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double Miscellaneous {
            get {
                return this.miscellaneousField;
            }
            set {
                this.miscellaneousField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseIncomeTaxForm03 {
        
        private ExpenseSheet expenseDataField = new ExpenseSheet();
        
        private ExemptionSheet exemptionDataField = new ExemptionSheet();
        
        private DeductionSheet deductionDataField = new DeductionSheet();
        
        private IncomeSheet incomeDataField = new IncomeSheet();

        public EnterpriseIncomeTaxForm03() {
            this.ExpenseData = new ExpenseSheet();
            this.ExemptionData = new ExemptionSheet();
            this.DeductionData = new DeductionSheet();
            this.IncomeData = new IncomeSheet();
        }

        [System.Xml.Serialization.XmlElementAttribute("zzje")]
        public ExpenseSheet ExpenseData {
            get {
                return this.expenseDataField;
            }
            set {
                this.expenseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ssje")]
        public ExemptionSheet ExemptionData {
            get {
                return this.exemptionDataField;
            }
            set {
                this.exemptionDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tzje")]
        public DeductionSheet DeductionData {
            get {
                return this.deductionDataField;
            }
            set {
                this.deductionDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tjje")]
        public IncomeSheet IncomeData {
            get {
                return this.incomeDataField;
            }
            set {
                this.incomeDataField = value;
            }
        }
    }
}
