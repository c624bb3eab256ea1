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
        public double srltzxm {
            get {
                return this.exemptIncomeTotalField;
            }
            set {
                this.exemptIncomeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double waQzfszyzqrSr {
            get {
                return this.foreignInvestmentIncomeField;
            }
            set {
                this.foreignInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cstzcbTzqrsy")]
        public double cstzcbTzqrsy {
            get {
                return this.equityCostInvestmentIncomeField;
            }
            set {
                this.equityCostInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cyqjTzsy")]
        public double cyqjTzsy {
            get {
                return this.longTermInvestmentIncomeField;
            }
            set {
                this.longTermInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double tscz {
            get {
                return this.technologyDevelopmentField;
            }
            set {
                this.technologyDevelopmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double ybcz {
            get {
                return this.generalReserveField;
            }
            set {
                this.generalReserveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjzbdJsyTfbq")]
        public double gyjzbdJsyTfbq {
            get {
                return this.publicWelfareGainField;
            }
            set {
                this.publicWelfareGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double dysyZfbz {
            get {
                return this.countySupportBalanceField;
            }
            set {
                this.countySupportBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwyssdTfbl")]
        public double jwyssdTfbl {
            get {
                return this.overseasTaxCreditField;
            }
            set {
                this.overseasTaxCreditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzssrTfby")]
        public double bzssrTfby {
            get {
                return this.subsidyIncomeField;
            }
            set {
                this.subsidyIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mssrTfbw")]
        public double mssrTfbw {
            get {
                return this.forestrySideIncomeField;
            }
            set {
                this.forestrySideIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjsrTfbw")]
        public double jjsrTfbw {
            get {
                return this.collectiveIncomeField;
            }
            set {
                this.collectiveIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmsxmsdTfbw")]
        public double jmsxmsdTfbw {
            get {
                return this.reducedProjectIncomeField;
            }
            set {
                this.reducedProjectIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dkynssdeTfbw")]
        public double dkynssdeTfbw {
            get {
                return this.loanInterestDeductionField;
            }
            set {
                this.loanInterestDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtSr")]
        public double qtSr {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kcltzxm")]
        public double kcltzxm {
            get {
                return this.explorationProjectTransferField;
            }
            set {
                this.explorationProjectTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("stxscbTfbe")]
        public double stxscbTfbe {
            get {
                return this.salesTaxCostDeductionField;
            }
            set {
                this.salesTaxCostDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double gzxjzc {
            get {
                return this.salaryAndWelfareExpenseField;
            }
            set {
                this.salaryAndWelfareExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double zgflfzc {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgjyjfzc")]
        public double zgjyjfzc {
            get {
                return this.employeeEducationExpenseField;
            }
            set {
                this.employeeEducationExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ghjfzc")]
        public double ghjfzc {
            get {
                return this.planningExpenseField;
            }
            set {
                this.planningExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ggfYwxcfZcTfbb")]
        public double ggfYwxcfZcTfbb {
            get {
                return this.publicBenefitDonationField;
            }
            set {
                this.publicBenefitDonationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double lxzc {
            get {
                return this.interestExpenseField;
            }
            set {
                this.interestExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double gljbshbzxjk {
            get {
                return this.managementFeeExpenseField;
            }
            set {
                this.managementFeeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double bcylbxBcylbx {
            get {
                return this.insuranceExpenseField;
            }
            set {
                this.insuranceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double wrzxgCwfy {
            get {
                return this.indirectCostExpenseField;
            }
            set {
                this.indirectCostExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjkcTfbw")]
        public double jjkcTfbw {
            get {
                return this.basicDepreciationField;
            }
            set {
                this.basicDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtKc")]
        public double qtKc {
            get {
                return this.otherDeductionField;
            }
            set {
                this.otherDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcltzxm")]
        public double zcltzxm {
            get {
                return this.assetTransferGainField;
            }
            set {
                this.assetTransferGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ccss")]
        public double ccss {
            get {
                return this.costOfSalesField;
            }
            set {
                this.costOfSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gdzczjTfbj")]
        public double gdzczjTfbj {
            get {
                return this.fixedAssetDepreciationField;
            }
            set {
                this.fixedAssetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scxswZczjTfbj")]
        public double scxswZczjTfbj {
            get {
                return this.productionAssetDepreciationField;
            }
            set {
                this.productionAssetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cqdtfytxTfbj")]
        public double cqdtfytxTfbj {
            get {
                return this.longTermPrepaidAmortizationField;
            }
            set {
                this.longTermPrepaidAmortizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wxzctxTfbj")]
        public double wxzctxTfbj {
            get {
                return this.intangibleAssetAmortizationField;
            }
            set {
                this.intangibleAssetAmortizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tzzrCzsdTfbsy")]
        public double tzzrCzsdTfbsy {
            get {
                return this.investmentLossCarryoverField;
            }
            set {
                this.investmentLossCarryoverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqkttz")]
        public double yqkttz {
            get {
                return this.overdueIncomeField;
            }
            set {
                this.overdueIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqkftz")]
        public double yqkftz {
            get {
                return this.overdueLossField;
            }
            set {
                this.overdueLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtZc")]
        public double qtZc {
            get {
                return this.otherAssetField;
            }
            set {
                this.otherAssetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zbjtzxmTfbs")]
        public double zbjtzxmTfbs {
            get {
                return this.capitalProjectTransferField;
            }
            set {
                this.capitalProjectTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fdcqyysSrjsYjlr")]
        public double fdcqyysSrjsYjlr {
            get {
                return this.realEstateRevenueNetField;
            }
            set {
                this.realEstateRevenueNetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double qt {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double hj {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks>Line 6 as the settlement file (汇算清缴) names it; the import reads it into the same cell as cstzcbTzqrsy.</remarks>
        public double cqgqjsjcTzqrsy { get; set; }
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
        public double srltzxm {
            get {
                return this.exemptIncomeTotalField;
            }
            set {
                this.exemptIncomeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("stxssrTfby")]
        public double stxssrTfby {
            get {
                return this.valueAddedTaxIncomeField;
            }
            set {
                this.valueAddedTaxIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsjzsr")]
        public double jsjzsr {
            get {
                return this.netEquityIncomeField;
            }
            set {
                this.netEquityIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double bfhSsgdXszkZr {
            get {
                return this.excludedRevenueField;
            }
            set {
                this.excludedRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double waQzfszyzqrSr {
            get {
                return this.foreignInvestmentIncomeField;
            }
            set {
                this.foreignInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cyqjTzsy")]
        public double cyqjTzsy {
            get {
                return this.longTermInvestmentIncomeField;
            }
            set {
                this.longTermInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double tscz {
            get {
                return this.technologyDevelopmentField;
            }
            set {
                this.technologyDevelopmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double ybcz {
            get {
                return this.generalReserveField;
            }
            set {
                this.generalReserveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjzbdJsyTfbq")]
        public double gyjzbdJsyTfbq {
            get {
                return this.publicWelfareGainField;
            }
            set {
                this.publicWelfareGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double dysyZfbz {
            get {
                return this.countySupportBalanceField;
            }
            set {
                this.countySupportBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("brxkcJwtzss")]
        public double brxkcJwtzss {
            get {
                return this.exemptCertificateIncomeField;
            }
            set {
                this.exemptCertificateIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtSr")]
        public double qtSr {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kcltzxm")]
        public double kcltzxm {
            get {
                return this.explorationProjectTransferField;
            }
            set {
                this.explorationProjectTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double gzxjzc {
            get {
                return this.salaryAndWelfareExpenseField;
            }
            set {
                this.salaryAndWelfareExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double zgflfzc {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgjyjfzc")]
        public double zgjyjfzc {
            get {
                return this.employeeEducationExpenseField;
            }
            set {
                this.employeeEducationExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ghjfzc")]
        public double ghjfzc {
            get {
                return this.planningExpenseField;
            }
            set {
                this.planningExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double ywzdfzc {
            get {
                return this.businessRelatedLossField;
            }
            set {
                this.businessRelatedLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ggfYwxcfZcTfbb")]
        public double ggfYwxcfZcTfbb {
            get {
                return this.publicBenefitDonationField;
            }
            set {
                this.publicBenefitDonationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double jzzc {
            get {
                return this.netAssetLossField;
            }
            set {
                this.netAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double lxzc {
            get {
                return this.interestExpenseField;
            }
            set {
                this.interestExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zfgjj")]
        public double zfgjj {
            get {
                return this.housingFundExpenseField;
            }
            set {
                this.housingFundExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fjfkbmscwss")]
        public double fjfkbmscwss {
            get {
                return this.nonCashLossDeductionField;
            }
            set {
                this.nonCashLossDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssznj")]
        public double ssznj {
            get {
                return this.cityTaxSurchargeField;
            }
            set {
                this.cityTaxSurchargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzzc")]
        public double zzzc {
            get {
                return this.obsoleteAssetLossField;
            }
            set {
                this.obsoleteAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double gljbshbzxjk {
            get {
                return this.managementFeeExpenseField;
            }
            set {
                this.managementFeeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double bcylbxBcylbx {
            get {
                return this.insuranceExpenseField;
            }
            set {
                this.insuranceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double wrzxgCwfy {
            get {
                return this.indirectCostExpenseField;
            }
            set {
                this.indirectCostExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsrwgzc")]
        public double qdsrwgzc {
            get {
                return this.unqualifiedIncomeExpenseField;
            }
            set {
                this.unqualifiedIncomeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzssrfy")]
        public double bzssrfy {
            get {
                return this.subsidyExpenseField;
            }
            set {
                this.subsidyExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtKc")]
        public double qtKc {
            get {
                return this.otherDeductionField;
            }
            set {
                this.otherDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcltzxm")]
        public double zcltzxm {
            get {
                return this.assetTransferGainField;
            }
            set {
                this.assetTransferGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ccss")]
        public double ccss {
            get {
                return this.costOfSalesField;
            }
            set {
                this.costOfSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gdzczjTfbj")]
        public double gdzczjTfbj {
            get {
                return this.fixedAssetDepreciationField;
            }
            set {
                this.fixedAssetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scxswZczjTfbj")]
        public double scxswZczjTfbj {
            get {
                return this.productionAssetDepreciationField;
            }
            set {
                this.productionAssetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cqdtfytxTfbj")]
        public double cqdtfytxTfbj {
            get {
                return this.longTermPrepaidAmortizationField;
            }
            set {
                this.longTermPrepaidAmortizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wxzctxTfbj")]
        public double wxzctxTfbj {
            get {
                return this.intangibleAssetAmortizationField;
            }
            set {
                this.intangibleAssetAmortizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tzzrCzsdTfbsy")]
        public double tzzrCzsdTfbsy {
            get {
                return this.investmentLossCarryoverField;
            }
            set {
                this.investmentLossCarryoverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqkttz")]
        public double yqkttz {
            get {
                return this.overdueIncomeField;
            }
            set {
                this.overdueIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqkftz")]
        public double yqkftz {
            get {
                return this.overdueLossField;
            }
            set {
                this.overdueLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtZc")]
        public double qtZc {
            get {
                return this.otherAssetField;
            }
            set {
                this.otherAssetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zbjtzxmTfbs")]
        public double zbjtzxmTfbs {
            get {
                return this.capitalProjectTransferField;
            }
            set {
                this.capitalProjectTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fdcqyysSrjsYjlr")]
        public double fdcqyysSrjsYjlr {
            get {
                return this.realEstateRevenueNetField;
            }
            set {
                this.realEstateRevenueNetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tbnstzyssd")]
        public double tbnstzyssd {
            get {
                return this.nonTaxableInvestmentIncomeField;
            }
            set {
                this.nonTaxableInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double qt {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double hj {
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
        public double jsjzsr {
            get {
                return this.netEquityIncomeField;
            }
            set {
                this.netEquityIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double bfhSsgdXszkZr {
            get {
                return this.excludedRevenueField;
            }
            set {
                this.excludedRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double waQzfszyzqrSr {
            get {
                return this.foreignInvestmentIncomeField;
            }
            set {
                this.foreignInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double tscz {
            get {
                return this.technologyDevelopmentField;
            }
            set {
                this.technologyDevelopmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double ybcz {
            get {
                return this.generalReserveField;
            }
            set {
                this.generalReserveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double dysyZfbz {
            get {
                return this.countySupportBalanceField;
            }
            set {
                this.countySupportBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtSr")]
        public double qtSr {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double gzxjzc {
            get {
                return this.salaryAndWelfareExpenseField;
            }
            set {
                this.salaryAndWelfareExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double zgflfzc {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgjyjfzc")]
        public double zgjyjfzc {
            get {
                return this.employeeEducationExpenseField;
            }
            set {
                this.employeeEducationExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ghjfzc")]
        public double ghjfzc {
            get {
                return this.planningExpenseField;
            }
            set {
                this.planningExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double ywzdfzc {
            get {
                return this.businessRelatedLossField;
            }
            set {
                this.businessRelatedLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double jzzc {
            get {
                return this.netAssetLossField;
            }
            set {
                this.netAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double lxzc {
            get {
                return this.interestExpenseField;
            }
            set {
                this.interestExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zfgjj")]
        public double zfgjj {
            get {
                return this.housingFundExpenseField;
            }
            set {
                this.housingFundExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double gljbshbzxjk {
            get {
                return this.managementFeeExpenseField;
            }
            set {
                this.managementFeeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double bcylbxBcylbx {
            get {
                return this.insuranceExpenseField;
            }
            set {
                this.insuranceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double wrzxgCwfy {
            get {
                return this.indirectCostExpenseField;
            }
            set {
                this.indirectCostExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtKc")]
        public double qtKc {
            get {
                return this.otherDeductionField;
            }
            set {
                this.otherDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ccss")]
        public double ccss {
            get {
                return this.costOfSalesField;
            }
            set {
                this.costOfSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtZc")]
        public double qtZc {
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
        public double bfhSsgdXszkZr {
            get {
                return this.excludedRevenueField;
            }
            set {
                this.excludedRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double waQzfszyzqrSr {
            get {
                return this.foreignInvestmentIncomeField;
            }
            set {
                this.foreignInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double tscz {
            get {
                return this.technologyDevelopmentField;
            }
            set {
                this.technologyDevelopmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double ybcz {
            get {
                return this.generalReserveField;
            }
            set {
                this.generalReserveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double dysyZfbz {
            get {
                return this.countySupportBalanceField;
            }
            set {
                this.countySupportBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtSr")]
        public double qtSr {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double gzxjzc {
            get {
                return this.salaryAndWelfareExpenseField;
            }
            set {
                this.salaryAndWelfareExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double zgflfzc {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgjyjfzc")]
        public double zgjyjfzc {
            get {
                return this.employeeEducationExpenseField;
            }
            set {
                this.employeeEducationExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ghjfzc")]
        public double ghjfzc {
            get {
                return this.planningExpenseField;
            }
            set {
                this.planningExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double ywzdfzc {
            get {
                return this.businessRelatedLossField;
            }
            set {
                this.businessRelatedLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double jzzc {
            get {
                return this.netAssetLossField;
            }
            set {
                this.netAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double lxzc {
            get {
                return this.interestExpenseField;
            }
            set {
                this.interestExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zfgjj")]
        public double zfgjj {
            get {
                return this.housingFundExpenseField;
            }
            set {
                this.housingFundExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fjfkbmscwss")]
        public double fjfkbmscwss {
            get {
                return this.nonCashLossDeductionField;
            }
            set {
                this.nonCashLossDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssznj")]
        public double ssznj {
            get {
                return this.cityTaxSurchargeField;
            }
            set {
                this.cityTaxSurchargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzzc")]
        public double zzzc {
            get {
                return this.obsoleteAssetLossField;
            }
            set {
                this.obsoleteAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double gljbshbzxjk {
            get {
                return this.managementFeeExpenseField;
            }
            set {
                this.managementFeeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double bcylbxBcylbx {
            get {
                return this.insuranceExpenseField;
            }
            set {
                this.insuranceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double wrzxgCwfy {
            get {
                return this.indirectCostExpenseField;
            }
            set {
                this.indirectCostExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsrwgzc")]
        public double qdsrwgzc {
            get {
                return this.unqualifiedIncomeExpenseField;
            }
            set {
                this.unqualifiedIncomeExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzssrfy")]
        public double bzssrfy {
            get {
                return this.subsidyExpenseField;
            }
            set {
                this.subsidyExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtKc")]
        public double qtKc {
            get {
                return this.otherDeductionField;
            }
            set {
                this.otherDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ccss")]
        public double ccss {
            get {
                return this.costOfSalesField;
            }
            set {
                this.costOfSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtZc")]
        public double qtZc {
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
            this.zzje = new ExpenseItems();
            this.ssje = new IncomeItems();
            this.tzje = new RevenueItems();
            this.tjje = new AdjustmentItems();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzje")]
        public ExpenseItems zzje {
            get {
                return this.expensesField;
            }
            set {
                this.expensesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssje")]
        public IncomeItems ssje {
            get {
                return this.incomesField;
            }
            set {
                this.incomesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tzje")]
        public RevenueItems tzje {
            get {
                return this.revenuesField;
            }
            set {
                this.revenuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tjje")]
        public AdjustmentItems tjje {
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
        public double zcze {
            get {
                return this.totalAssetsField;
            }
            set {
                this.totalAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bcjf")]
        public double bcjf {
            get {
                return this.provisionPaidField;
            }
            set {
                this.provisionPaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sjsjzc")]
        public double sjsjzc {
            get {
                return this.actualAssetsField;
            }
            set {
                this.actualAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bczk")]
        public double bczk {
            get {
                return this.reserveDeductionField;
            }
            set {
                this.reserveDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zkzc")]
        public double zkzc {
            get {
                return this.deductedAssetsField;
            }
            set {
                this.deductedAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzc")]
        public double syzc {
            get {
                return this.profitAssetsField;
            }
            set {
                this.profitAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jyzc")]
        public double jyzc {
            get {
                return this.operatingAssetsField;
            }
            set {
                this.operatingAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dfsdwbz")]
        public double dfsdwbz {
            get {
                return this.localGovernmentAidField;
            }
            set {
                this.localGovernmentAidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzzcjj")]
        public double jzzcjj {
            get {
                return this.netAssetImpairmentField;
            }
            set {
                this.netAssetImpairmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtzc")]
        public double qtzc {
            get {
                return this.otherAssetsTotalField;
            }
            set {
                this.otherAssetsTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzkczcze")]
        public double bzkczcze {
            get {
                return this.reserveSupportTotalField;
            }
            set {
                this.reserveSupportTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssgdByxkcZcxmje")]
        public double ssgdByxkcZcxmje {
            get {
                return this.listedStockTransferField;
            }
            set {
                this.listedStockTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("aftblJsZcxmje")]
        public double aftblJsZcxmje {
            get {
                return this.aftBalanceAssetItemField;
            }
            set {
                this.aftBalanceAssetItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zykcZcze")]
        public double zykcZcze {
            get {
                return this.mainAssetTotalField;
            }
            set {
                this.mainAssetTotalField = value;
            }
        }
    }
}
