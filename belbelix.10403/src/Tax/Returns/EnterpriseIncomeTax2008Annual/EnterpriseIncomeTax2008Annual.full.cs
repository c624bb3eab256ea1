namespace Tax.Returns.EnterpriseIncomeTax2008Annual {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03Tjje", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AdjustmentItems {
        
        private double exemptIncomeTotalField;
        
        private double foreignInvestmentIncomeField;
        
        private double equityCostInvestmentIncomeField;
        
        private double longTermInvestmentIncomeField;
        
        private double technologyDevelopmentField;
        
        private double generalReserveField;
        
        private double publicWelfareGainField;
        
        private double countySupportBalanceField;
        
        private double overseasTaxCreditField;
        
        private double subsidyIncomeField;
        
        private double forestrySideIncomeField;
        
        private double collectiveIncomeField;
        
        private double reducedProjectIncomeField;
        
        private double loanInterestDeductionField;
        
        private double otherIncomeField;
        
        private double explorationProjectTransferField;
        
        private double salesTaxCostDeductionField;
        
        private double salaryAndWelfareExpenseField;
        
        private double employeeBenefitExpenseField;
        
        private double employeeEducationExpenseField;
        
        private double planningExpenseField;
        
        private double publicBenefitDonationField;
        
        private double interestExpenseField;
        
        private double managementFeeExpenseField;
        
        private double insuranceExpenseField;
        
        private double indirectCostExpenseField;
        
        private double basicDepreciationField;
        
        private double otherDeductionField;
        
        private double assetTransferGainField;
        
        private double costOfSalesField;
        
        private double fixedAssetDepreciationField;
        
        private double productionAssetDepreciationField;
        
        private double longTermPrepaidAmortizationField;
        
        private double intangibleAssetAmortizationField;
        
        private double investmentLossCarryoverField;
        
        private double overdueIncomeField;
        
        private double overdueLossField;
        
        private double otherAssetField;
        
        private double capitalProjectTransferField;
        
        private double realEstateRevenueNetField;
        
        private double otherField;
        
        private double totalField;
        
        [System.Xml.Serialization.XmlElementAttribute("srltzxm")]
        public double ExemptIncomeTotal {
            get {
                return this.exemptIncomeTotalField;
            }
            set {
                this.exemptIncomeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double ForeignInvestmentIncome {
            get {
                return this.foreignInvestmentIncomeField;
            }
            set {
                this.foreignInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cstzcbTzqrsy")]
        public double EquityCostInvestmentIncome {
            get {
                return this.equityCostInvestmentIncomeField;
            }
            set {
                this.equityCostInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cyqjTzsy")]
        public double LongTermInvestmentIncome {
            get {
                return this.longTermInvestmentIncomeField;
            }
            set {
                this.longTermInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double TechnologyDevelopment {
            get {
                return this.technologyDevelopmentField;
            }
            set {
                this.technologyDevelopmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double GeneralReserve {
            get {
                return this.generalReserveField;
            }
            set {
                this.generalReserveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjzbdJsyTfbq")]
        public double PublicWelfareGain {
            get {
                return this.publicWelfareGainField;
            }
            set {
                this.publicWelfareGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double CountySupportBalance {
            get {
                return this.countySupportBalanceField;
            }
            set {
                this.countySupportBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwyssdTfbl")]
        public double OverseasTaxCredit {
            get {
                return this.overseasTaxCreditField;
            }
            set {
                this.overseasTaxCreditField = value;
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
        public double ForestrySideIncome {
            get {
                return this.forestrySideIncomeField;
            }
            set {
                this.forestrySideIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjsrTfbw")]
        public double CollectiveIncome {
            get {
                return this.collectiveIncomeField;
            }
            set {
                this.collectiveIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmsxmsdTfbw")]
        public double ReducedProjectIncome {
            get {
                return this.reducedProjectIncomeField;
            }
            set {
                this.reducedProjectIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dkynssdeTfbw")]
        public double LoanInterestDeduction {
            get {
                return this.loanInterestDeductionField;
            }
            set {
                this.loanInterestDeductionField = value;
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
        public double ExplorationProjectTransfer {
            get {
                return this.explorationProjectTransferField;
            }
            set {
                this.explorationProjectTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("stxscbTfbe")]
        public double SalesTaxCostDeduction {
            get {
                return this.salesTaxCostDeductionField;
            }
            set {
                this.salesTaxCostDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double SalaryAndWelfareExpense {
            get {
                return this.salaryAndWelfareExpenseField;
            }
            set {
                this.salaryAndWelfareExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double EmployeeBenefitExpense {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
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
        public double PlanningExpense {
            get {
                return this.planningExpenseField;
            }
            set {
                this.planningExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ggfYwxcfZcTfbb")]
        public double PublicBenefitDonation {
            get {
                return this.publicBenefitDonationField;
            }
            set {
                this.publicBenefitDonationField = value;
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
        public double ManagementFeeExpense {
            get {
                return this.managementFeeExpenseField;
            }
            set {
                this.managementFeeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double InsuranceExpense {
            get {
                return this.insuranceExpenseField;
            }
            set {
                this.insuranceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double IndirectCostExpense {
            get {
                return this.indirectCostExpenseField;
            }
            set {
                this.indirectCostExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjkcTfbw")]
        public double BasicDepreciation {
            get {
                return this.basicDepreciationField;
            }
            set {
                this.basicDepreciationField = value;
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
        public double AssetTransferGain {
            get {
                return this.assetTransferGainField;
            }
            set {
                this.assetTransferGainField = value;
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
        public double ProductionAssetDepreciation {
            get {
                return this.productionAssetDepreciationField;
            }
            set {
                this.productionAssetDepreciationField = value;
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
        public double InvestmentLossCarryover {
            get {
                return this.investmentLossCarryoverField;
            }
            set {
                this.investmentLossCarryoverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqkttz")]
        public double OverdueIncome {
            get {
                return this.overdueIncomeField;
            }
            set {
                this.overdueIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqkftz")]
        public double OverdueLoss {
            get {
                return this.overdueLossField;
            }
            set {
                this.overdueLossField = value;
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
        public double CapitalProjectTransfer {
            get {
                return this.capitalProjectTransferField;
            }
            set {
                this.capitalProjectTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fdcqyysSrjsYjlr")]
        public double RealEstateRevenueNet {
            get {
                return this.realEstateRevenueNetField;
            }
            set {
                this.realEstateRevenueNetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03Tzje", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RevenueItems {
        
        private double exemptIncomeTotalField;
        
        private double valueAddedTaxIncomeField;
        
        private double netEquityIncomeField;
        
        private double excludedRevenueField;
        
        private double foreignInvestmentIncomeField;
        
        private double longTermInvestmentIncomeField;
        
        private double technologyDevelopmentField;
        
        private double generalReserveField;
        
        private double publicWelfareGainField;
        
        private double countySupportBalanceField;
        
        private double exemptCertificateIncomeField;
        
        private double otherIncomeField;
        
        private double explorationProjectTransferField;
        
        private double salaryAndWelfareExpenseField;
        
        private double employeeBenefitExpenseField;
        
        private double employeeEducationExpenseField;
        
        private double planningExpenseField;
        
        private double businessRelatedLossField;
        
        private double publicBenefitDonationField;
        
        private double netAssetLossField;
        
        private double interestExpenseField;
        
        private double housingFundExpenseField;
        
        private double nonCashLossDeductionField;
        
        private double cityTaxSurchargeField;
        
        private double obsoleteAssetLossField;
        
        private double managementFeeExpenseField;
        
        private double insuranceExpenseField;
        
        private double indirectCostExpenseField;
        
        private double unqualifiedIncomeExpenseField;
        
        private double subsidyExpenseField;
        
        private double otherDeductionField;
        
        private double assetTransferGainField;
        
        private double costOfSalesField;
        
        private double fixedAssetDepreciationField;
        
        private double productionAssetDepreciationField;
        
        private double longTermPrepaidAmortizationField;
        
        private double intangibleAssetAmortizationField;
        
        private double investmentLossCarryoverField;
        
        private double overdueIncomeField;
        
        private double overdueLossField;
        
        private double otherAssetField;
        
        private double capitalProjectTransferField;
        
        private double realEstateRevenueNetField;
        
        private double nonTaxableInvestmentIncomeField;
        
        private double otherField;
        
        private double totalField;
        
        [System.Xml.Serialization.XmlElementAttribute("srltzxm")]
        public double ExemptIncomeTotal {
            get {
                return this.exemptIncomeTotalField;
            }
            set {
                this.exemptIncomeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("stxssrTfby")]
        public double ValueAddedTaxIncome {
            get {
                return this.valueAddedTaxIncomeField;
            }
            set {
                this.valueAddedTaxIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsjzsr")]
        public double NetEquityIncome {
            get {
                return this.netEquityIncomeField;
            }
            set {
                this.netEquityIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double ExcludedRevenue {
            get {
                return this.excludedRevenueField;
            }
            set {
                this.excludedRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double ForeignInvestmentIncome {
            get {
                return this.foreignInvestmentIncomeField;
            }
            set {
                this.foreignInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cyqjTzsy")]
        public double LongTermInvestmentIncome {
            get {
                return this.longTermInvestmentIncomeField;
            }
            set {
                this.longTermInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double TechnologyDevelopment {
            get {
                return this.technologyDevelopmentField;
            }
            set {
                this.technologyDevelopmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double GeneralReserve {
            get {
                return this.generalReserveField;
            }
            set {
                this.generalReserveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjzbdJsyTfbq")]
        public double PublicWelfareGain {
            get {
                return this.publicWelfareGainField;
            }
            set {
                this.publicWelfareGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double CountySupportBalance {
            get {
                return this.countySupportBalanceField;
            }
            set {
                this.countySupportBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("brxkcJwtzss")]
        public double ExemptCertificateIncome {
            get {
                return this.exemptCertificateIncomeField;
            }
            set {
                this.exemptCertificateIncomeField = value;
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
        public double ExplorationProjectTransfer {
            get {
                return this.explorationProjectTransferField;
            }
            set {
                this.explorationProjectTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double SalaryAndWelfareExpense {
            get {
                return this.salaryAndWelfareExpenseField;
            }
            set {
                this.salaryAndWelfareExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double EmployeeBenefitExpense {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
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
        public double PlanningExpense {
            get {
                return this.planningExpenseField;
            }
            set {
                this.planningExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double BusinessRelatedLoss {
            get {
                return this.businessRelatedLossField;
            }
            set {
                this.businessRelatedLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ggfYwxcfZcTfbb")]
        public double PublicBenefitDonation {
            get {
                return this.publicBenefitDonationField;
            }
            set {
                this.publicBenefitDonationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double NetAssetLoss {
            get {
                return this.netAssetLossField;
            }
            set {
                this.netAssetLossField = value;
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
        public double NonCashLossDeduction {
            get {
                return this.nonCashLossDeductionField;
            }
            set {
                this.nonCashLossDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssznj")]
        public double CityTaxSurcharge {
            get {
                return this.cityTaxSurchargeField;
            }
            set {
                this.cityTaxSurchargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzzc")]
        public double ObsoleteAssetLoss {
            get {
                return this.obsoleteAssetLossField;
            }
            set {
                this.obsoleteAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double ManagementFeeExpense {
            get {
                return this.managementFeeExpenseField;
            }
            set {
                this.managementFeeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double InsuranceExpense {
            get {
                return this.insuranceExpenseField;
            }
            set {
                this.insuranceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double IndirectCostExpense {
            get {
                return this.indirectCostExpenseField;
            }
            set {
                this.indirectCostExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsrwgzc")]
        public double UnqualifiedIncomeExpense {
            get {
                return this.unqualifiedIncomeExpenseField;
            }
            set {
                this.unqualifiedIncomeExpenseField = value;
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
        public double AssetTransferGain {
            get {
                return this.assetTransferGainField;
            }
            set {
                this.assetTransferGainField = value;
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
        public double ProductionAssetDepreciation {
            get {
                return this.productionAssetDepreciationField;
            }
            set {
                this.productionAssetDepreciationField = value;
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
        public double InvestmentLossCarryover {
            get {
                return this.investmentLossCarryoverField;
            }
            set {
                this.investmentLossCarryoverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqkttz")]
        public double OverdueIncome {
            get {
                return this.overdueIncomeField;
            }
            set {
                this.overdueIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqkftz")]
        public double OverdueLoss {
            get {
                return this.overdueLossField;
            }
            set {
                this.overdueLossField = value;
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
        public double CapitalProjectTransfer {
            get {
                return this.capitalProjectTransferField;
            }
            set {
                this.capitalProjectTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fdcqyysSrjsYjlr")]
        public double RealEstateRevenueNet {
            get {
                return this.realEstateRevenueNetField;
            }
            set {
                this.realEstateRevenueNetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tbnstzyssd")]
        public double NonTaxableInvestmentIncome {
            get {
                return this.nonTaxableInvestmentIncomeField;
            }
            set {
                this.nonTaxableInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03Ssje", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeItems {
        
        private double netEquityIncomeField;
        
        private double excludedRevenueField;
        
        private double foreignInvestmentIncomeField;
        
        private double technologyDevelopmentField;
        
        private double generalReserveField;
        
        private double countySupportBalanceField;
        
        private double otherIncomeField;
        
        private double salaryAndWelfareExpenseField;
        
        private double employeeBenefitExpenseField;
        
        private double employeeEducationExpenseField;
        
        private double planningExpenseField;
        
        private double businessRelatedLossField;
        
        private double netAssetLossField;
        
        private double interestExpenseField;
        
        private double housingFundExpenseField;
        
        private double managementFeeExpenseField;
        
        private double insuranceExpenseField;
        
        private double indirectCostExpenseField;
        
        private double otherDeductionField;
        
        private double costOfSalesField;
        
        private double otherAssetField;
        
        [System.Xml.Serialization.XmlElementAttribute("jsjzsr")]
        public double NetEquityIncome {
            get {
                return this.netEquityIncomeField;
            }
            set {
                this.netEquityIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double ExcludedRevenue {
            get {
                return this.excludedRevenueField;
            }
            set {
                this.excludedRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double ForeignInvestmentIncome {
            get {
                return this.foreignInvestmentIncomeField;
            }
            set {
                this.foreignInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double TechnologyDevelopment {
            get {
                return this.technologyDevelopmentField;
            }
            set {
                this.technologyDevelopmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double GeneralReserve {
            get {
                return this.generalReserveField;
            }
            set {
                this.generalReserveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double CountySupportBalance {
            get {
                return this.countySupportBalanceField;
            }
            set {
                this.countySupportBalanceField = value;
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
        public double SalaryAndWelfareExpense {
            get {
                return this.salaryAndWelfareExpenseField;
            }
            set {
                this.salaryAndWelfareExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double EmployeeBenefitExpense {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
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
        public double PlanningExpense {
            get {
                return this.planningExpenseField;
            }
            set {
                this.planningExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double BusinessRelatedLoss {
            get {
                return this.businessRelatedLossField;
            }
            set {
                this.businessRelatedLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double NetAssetLoss {
            get {
                return this.netAssetLossField;
            }
            set {
                this.netAssetLossField = value;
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
        public double ManagementFeeExpense {
            get {
                return this.managementFeeExpenseField;
            }
            set {
                this.managementFeeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double InsuranceExpense {
            get {
                return this.insuranceExpenseField;
            }
            set {
                this.insuranceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double IndirectCostExpense {
            get {
                return this.indirectCostExpenseField;
            }
            set {
                this.indirectCostExpenseField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03Zzje", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ExpenseItems {
        
        private double excludedRevenueField;
        
        private double foreignInvestmentIncomeField;
        
        private double technologyDevelopmentField;
        
        private double generalReserveField;
        
        private double countySupportBalanceField;
        
        private double otherIncomeField;
        
        private double salaryAndWelfareExpenseField;
        
        private double employeeBenefitExpenseField;
        
        private double employeeEducationExpenseField;
        
        private double planningExpenseField;
        
        private double businessRelatedLossField;
        
        private double netAssetLossField;
        
        private double interestExpenseField;
        
        private double housingFundExpenseField;
        
        private double nonCashLossDeductionField;
        
        private double cityTaxSurchargeField;
        
        private double obsoleteAssetLossField;
        
        private double managementFeeExpenseField;
        
        private double insuranceExpenseField;
        
        private double indirectCostExpenseField;
        
        private double unqualifiedIncomeExpenseField;
        
        private double subsidyExpenseField;
        
        private double otherDeductionField;
        
        private double costOfSalesField;
        
        private double otherAssetField;
        
        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double ExcludedRevenue {
            get {
                return this.excludedRevenueField;
            }
            set {
                this.excludedRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double ForeignInvestmentIncome {
            get {
                return this.foreignInvestmentIncomeField;
            }
            set {
                this.foreignInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double TechnologyDevelopment {
            get {
                return this.technologyDevelopmentField;
            }
            set {
                this.technologyDevelopmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double GeneralReserve {
            get {
                return this.generalReserveField;
            }
            set {
                this.generalReserveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double CountySupportBalance {
            get {
                return this.countySupportBalanceField;
            }
            set {
                this.countySupportBalanceField = value;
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
        public double SalaryAndWelfareExpense {
            get {
                return this.salaryAndWelfareExpenseField;
            }
            set {
                this.salaryAndWelfareExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double EmployeeBenefitExpense {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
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
        public double PlanningExpense {
            get {
                return this.planningExpenseField;
            }
            set {
                this.planningExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double BusinessRelatedLoss {
            get {
                return this.businessRelatedLossField;
            }
            set {
                this.businessRelatedLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double NetAssetLoss {
            get {
                return this.netAssetLossField;
            }
            set {
                this.netAssetLossField = value;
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
        public double NonCashLossDeduction {
            get {
                return this.nonCashLossDeductionField;
            }
            set {
                this.nonCashLossDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssznj")]
        public double CityTaxSurcharge {
            get {
                return this.cityTaxSurchargeField;
            }
            set {
                this.cityTaxSurchargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzzc")]
        public double ObsoleteAssetLoss {
            get {
                return this.obsoleteAssetLossField;
            }
            set {
                this.obsoleteAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double ManagementFeeExpense {
            get {
                return this.managementFeeExpenseField;
            }
            set {
                this.managementFeeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double InsuranceExpense {
            get {
                return this.insuranceExpenseField;
            }
            set {
                this.insuranceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double IndirectCostExpense {
            get {
                return this.indirectCostExpenseField;
            }
            set {
                this.indirectCostExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsrwgzc")]
        public double UnqualifiedIncomeExpense {
            get {
                return this.unqualifiedIncomeExpenseField;
            }
            set {
                this.unqualifiedIncomeExpenseField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxScheduleB03 {
        
        private ExpenseItems expensesField;
        
        private IncomeItems incomesField;
        
        private RevenueItems revenuesField;
        
        private AdjustmentItems adjustmentsField;
        
        public TaxScheduleB03() {
            this.expensesField = new ExpenseItems();
            this.incomesField = new IncomeItems();
            this.revenuesField = new RevenueItems();
            this.adjustmentsField = new AdjustmentItems();
            this.Expenses = new ExpenseItems();
            this.Incomes = new IncomeItems();
            this.Revenues = new RevenueItems();
            this.Adjustments = new AdjustmentItems();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzje")]
        public ExpenseItems Expenses {
            get {
                return this.expensesField;
            }
            set {
                this.expensesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssje")]
        public IncomeItems Incomes {
            get {
                return this.incomesField;
            }
            set {
                this.incomesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tzje")]
        public RevenueItems Revenues {
            get {
                return this.revenuesField;
            }
            set {
                this.revenuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tjje")]
        public AdjustmentItems Adjustments {
            get {
                return this.adjustmentsField;
            }
            set {
                this.adjustmentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb023", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AssetSchedule {
        
        private double totalAssetsField;
        
        private double provisionPaidField;
        
        private double actualAssetsField;
        
        private double reserveDeductionField;
        
        private double deductedAssetsField;
        
        private double profitAssetsField;
        
        private double operatingAssetsField;
        
        private double localGovernmentAidField;
        
        private double netAssetImpairmentField;
        
        private double otherAssetsTotalField;
        
        private double reserveSupportTotalField;
        
        private double listedStockTransferField;
        
        private double aftBalanceAssetItemField;
        
        private double mainAssetTotalField;
        
        [System.Xml.Serialization.XmlElementAttribute("zcze")]
        public double TotalAssets {
            get {
                return this.totalAssetsField;
            }
            set {
                this.totalAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcjf")]
        public double ProvisionPaid {
            get {
                return this.provisionPaidField;
            }
            set {
                this.provisionPaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sjsjzc")]
        public double ActualAssets {
            get {
                return this.actualAssetsField;
            }
            set {
                this.actualAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bczk")]
        public double ReserveDeduction {
            get {
                return this.reserveDeductionField;
            }
            set {
                this.reserveDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zkzc")]
        public double DeductedAssets {
            get {
                return this.deductedAssetsField;
            }
            set {
                this.deductedAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzc")]
        public double ProfitAssets {
            get {
                return this.profitAssetsField;
            }
            set {
                this.profitAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jyzc")]
        public double OperatingAssets {
            get {
                return this.operatingAssetsField;
            }
            set {
                this.operatingAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dfsdwbz")]
        public double LocalGovernmentAid {
            get {
                return this.localGovernmentAidField;
            }
            set {
                this.localGovernmentAidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzzcjj")]
        public double NetAssetImpairment {
            get {
                return this.netAssetImpairmentField;
            }
            set {
                this.netAssetImpairmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtzc")]
        public double OtherAssetsTotal {
            get {
                return this.otherAssetsTotalField;
            }
            set {
                this.otherAssetsTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzkczcze")]
        public double ReserveSupportTotal {
            get {
                return this.reserveSupportTotalField;
            }
            set {
                this.reserveSupportTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssgdByxkcZcxmje")]
        public double ListedStockTransfer {
            get {
                return this.listedStockTransferField;
            }
            set {
                this.listedStockTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("aftblJsZcxmje")]
        public double AftBalanceAssetItem {
            get {
                return this.aftBalanceAssetItemField;
            }
            set {
                this.aftBalanceAssetItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zykcZcze")]
        public double MainAssetTotal {
            get {
                return this.mainAssetTotalField;
            }
            set {
                this.mainAssetTotalField = value;
            }
        }
    }
}
