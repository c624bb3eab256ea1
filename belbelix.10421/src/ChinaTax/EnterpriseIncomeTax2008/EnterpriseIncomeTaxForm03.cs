namespace belbelix._10421_HSQJ {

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
        public double bfhSsgdXszkZr {
            get {
                return this.profitSharingIncomeField;
            }
            set {
                this.profitSharingIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double waQzfszyzqrSr {
            get {
                return this.foreignSourceIncomeField;
            }
            set {
                this.foreignSourceIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double tscz {
            get {
                return this.transferGainField;
            }
            set {
                this.transferGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double ybcz {
            get {
                return this.generalReserveChangeField;
            }
            set {
                this.generalReserveChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double dysyZfbz {
            get {
                return this.exemptIncomeAdjustmentField;
            }
            set {
                this.exemptIncomeAdjustmentField = value;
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
                return this.constructionInProgressField;
            }
            set {
                this.constructionInProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double zgflfzc {
            get {
                return this.employeeWelfareExpenseField;
            }
            set {
                this.employeeWelfareExpenseField = value;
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
                return this.laborUnionExpenseField;
            }
            set {
                this.laborUnionExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double ywzdfzc {
            get {
                return this.operatingLiabilityField;
            }
            set {
                this.operatingLiabilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double jzzc {
            get {
                return this.netAssetsField;
            }
            set {
                this.netAssetsField = value;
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
                return this.deferredIncomeRecognitionField;
            }
            set {
                this.deferredIncomeRecognitionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ssznj")]
        public double ssznj {
            get {
                return this.feesAndChargesField;
            }
            set {
                this.feesAndChargesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzzc")]
        public double zzzc {
            get {
                return this.productionCostDeductionField;
            }
            set {
                this.productionCostDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double gljbshbzxjk {
            get {
                return this.socialSecurityExpenseField;
            }
            set {
                this.socialSecurityExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double bcylbxBcylbx {
            get {
                return this.supplementaryPensionInsuranceField;
            }
            set {
                this.supplementaryPensionInsuranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double wrzxgCwfy {
            get {
                return this.researchDevelopmentExpenseField;
            }
            set {
                this.researchDevelopmentExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qdsrwgzc")]
        public double qdsrwgzc {
            get {
                return this.nonTaxableIncomeAdjustmentField;
            }
            set {
                this.nonTaxableIncomeAdjustmentField = value;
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
        public double jsjzsr {
            get {
                return this.extraordinaryIncomeField;
            }
            set {
                this.extraordinaryIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double bfhSsgdXszkZr {
            get {
                return this.profitSharingIncomeField;
            }
            set {
                this.profitSharingIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double waQzfszyzqrSr {
            get {
                return this.foreignSourceIncomeField;
            }
            set {
                this.foreignSourceIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double tscz {
            get {
                return this.transferGainField;
            }
            set {
                this.transferGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double ybcz {
            get {
                return this.generalReserveChangeField;
            }
            set {
                this.generalReserveChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double dysyZfbz {
            get {
                return this.exemptIncomeAdjustmentField;
            }
            set {
                this.exemptIncomeAdjustmentField = value;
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
                return this.constructionInProgressField;
            }
            set {
                this.constructionInProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double zgflfzc {
            get {
                return this.employeeWelfareExpenseField;
            }
            set {
                this.employeeWelfareExpenseField = value;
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
                return this.laborUnionExpenseField;
            }
            set {
                this.laborUnionExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double ywzdfzc {
            get {
                return this.operatingLiabilityField;
            }
            set {
                this.operatingLiabilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double jzzc {
            get {
                return this.netAssetsField;
            }
            set {
                this.netAssetsField = value;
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
                return this.socialSecurityExpenseField;
            }
            set {
                this.socialSecurityExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double bcylbxBcylbx {
            get {
                return this.supplementaryPensionInsuranceField;
            }
            set {
                this.supplementaryPensionInsuranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double wrzxgCwfy {
            get {
                return this.researchDevelopmentExpenseField;
            }
            set {
                this.researchDevelopmentExpenseField = value;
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
        public double srltzxm {
            get {
                return this.dividendIncomeField;
            }
            set {
                this.dividendIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("stxssrTfby")]
        public double stxssrTfby {
            get {
                return this.shareTransferIncomeField;
            }
            set {
                this.shareTransferIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsjzsr")]
        public double jsjzsr {
            get {
                return this.extraordinaryIncomeField;
            }
            set {
                this.extraordinaryIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bfhSsgdXszkZr")]
        public double bfhSsgdXszkZr {
            get {
                return this.profitSharingIncomeField;
            }
            set {
                this.profitSharingIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double waQzfszyzqrSr {
            get {
                return this.foreignSourceIncomeField;
            }
            set {
                this.foreignSourceIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cyqjTzsy")]
        public double cyqjTzsy {
            get {
                return this.equityMethodInvestmentIncomeField;
            }
            set {
                this.equityMethodInvestmentIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double tscz {
            get {
                return this.transferGainField;
            }
            set {
                this.transferGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double ybcz {
            get {
                return this.generalReserveChangeField;
            }
            set {
                this.generalReserveChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gyjzbdJsyTfbq")]
        public double gyjzbdJsyTfbq {
            get {
                return this.fairValueChangeIncomeField;
            }
            set {
                this.fairValueChangeIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double dysyZfbz {
            get {
                return this.exemptIncomeAdjustmentField;
            }
            set {
                this.exemptIncomeAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("brxkcJwtzss")]
        public double brxkcJwtzss {
            get {
                return this.consolidationAdjustmentField;
            }
            set {
                this.consolidationAdjustmentField = value;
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
                return this.inventoryGainField;
            }
            set {
                this.inventoryGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double gzxjzc {
            get {
                return this.constructionInProgressField;
            }
            set {
                this.constructionInProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double zgflfzc {
            get {
                return this.employeeWelfareExpenseField;
            }
            set {
                this.employeeWelfareExpenseField = value;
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
                return this.laborUnionExpenseField;
            }
            set {
                this.laborUnionExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ywzdfzc")]
        public double ywzdfzc {
            get {
                return this.operatingLiabilityField;
            }
            set {
                this.operatingLiabilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ggfYwxcfZcTfbb")]
        public double ggfYwxcfZcTfbb {
            get {
                return this.advertisingExpenseField;
            }
            set {
                this.advertisingExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzzc")]
        public double jzzc {
            get {
                return this.netAssetsField;
            }
            set {
                this.netAssetsField = value;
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
                return this.deferredIncomeRecognitionField;
            }
            set {
                this.deferredIncomeRecognitionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ssznj")]
        public double ssznj {
            get {
                return this.feesAndChargesField;
            }
            set {
                this.feesAndChargesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzzc")]
        public double zzzc {
            get {
                return this.productionCostDeductionField;
            }
            set {
                this.productionCostDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gljbshbzxjk")]
        public double gljbshbzxjk {
            get {
                return this.socialSecurityExpenseField;
            }
            set {
                this.socialSecurityExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double bcylbxBcylbx {
            get {
                return this.supplementaryPensionInsuranceField;
            }
            set {
                this.supplementaryPensionInsuranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double wrzxgCwfy {
            get {
                return this.researchDevelopmentExpenseField;
            }
            set {
                this.researchDevelopmentExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qdsrwgzc")]
        public double qdsrwgzc {
            get {
                return this.nonTaxableIncomeAdjustmentField;
            }
            set {
                this.nonTaxableIncomeAdjustmentField = value;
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
                return this.assetDisposalLossField;
            }
            set {
                this.assetDisposalLossField = value;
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
                return this.biologicalAssetDepreciationField;
            }
            set {
                this.biologicalAssetDepreciationField = value;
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
                return this.investmentLossDeductionField;
            }
            set {
                this.investmentLossDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqkttz")]
        public double yqkttz {
            get {
                return this.badDebtProvisionField;
            }
            set {
                this.badDebtProvisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqkftz")]
        public double yqkftz {
            get {
                return this.receivablesWriteOffField;
            }
            set {
                this.receivablesWriteOffField = value;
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
                return this.reserveProvisionField;
            }
            set {
                this.reserveProvisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fdcqyysSrjsYjlr")]
        public double fdcqyysSrjsYjlr {
            get {
                return this.returnOnEquityAdjustmentField;
            }
            set {
                this.returnOnEquityAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tbnstzyssd")]
        public double tbnstzyssd {
            get {
                return this.nonDeductibleInvestmentLossField;
            }
            set {
                this.nonDeductibleInvestmentLossField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double qt {
            get {
                return this.miscellaneousField;
            }
            set {
                this.miscellaneousField = value;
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
        public double srltzxm {
            get {
                return this.dividendIncomeField;
            }
            set {
                this.dividendIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("waQzfszyzqrSr")]
        public double waQzfszyzqrSr {
            get {
                return this.foreignSourceIncomeField;
            }
            set {
                this.foreignSourceIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cstzcbTzqrsy")]
        public double cstzcbTzqrsy {
            get {
                return this.costMethodInvestmentIncomeField;
            }
            set {
                this.costMethodInvestmentIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cyqjTzsy")]
        public double cyqjTzsy {
            get {
                return this.equityMethodInvestmentIncomeField;
            }
            set {
                this.equityMethodInvestmentIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tscz")]
        public double tscz {
            get {
                return this.transferGainField;
            }
            set {
                this.transferGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybcz")]
        public double ybcz {
            get {
                return this.generalReserveChangeField;
            }
            set {
                this.generalReserveChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gyjzbdJsyTfbq")]
        public double gyjzbdJsyTfbq {
            get {
                return this.fairValueChangeIncomeField;
            }
            set {
                this.fairValueChangeIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dysyZfbz")]
        public double dysyZfbz {
            get {
                return this.exemptIncomeAdjustmentField;
            }
            set {
                this.exemptIncomeAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jwyssdTfbl")]
        public double jwyssdTfbl {
            get {
                return this.overseasTaxableIncomeField;
            }
            set {
                this.overseasTaxableIncomeField = value;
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
                return this.financialIncomeField;
            }
            set {
                this.financialIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jjsrTfbw")]
        public double jjsrTfbw {
            get {
                return this.rentalIncomeField;
            }
            set {
                this.rentalIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jmsxmsdTfbw")]
        public double jmsxmsdTfbw {
            get {
                return this.taxExemptProjectIncomeField;
            }
            set {
                this.taxExemptProjectIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dkynssdeTfbw")]
        public double dkynssdeTfbw {
            get {
                return this.loanInterestIncomeField;
            }
            set {
                this.loanInterestIncomeField = value;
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
                return this.inventoryGainField;
            }
            set {
                this.inventoryGainField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("stxscbTfbe")]
        public double stxscbTfbe {
            get {
                return this.taxOnSalesCostField;
            }
            set {
                this.taxOnSalesCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gzxjzc")]
        public double gzxjzc {
            get {
                return this.constructionInProgressField;
            }
            set {
                this.constructionInProgressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgflfzc")]
        public double zgflfzc {
            get {
                return this.employeeWelfareExpenseField;
            }
            set {
                this.employeeWelfareExpenseField = value;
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
                return this.laborUnionExpenseField;
            }
            set {
                this.laborUnionExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ggfYwxcfZcTfbb")]
        public double ggfYwxcfZcTfbb {
            get {
                return this.advertisingExpenseField;
            }
            set {
                this.advertisingExpenseField = value;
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
                return this.socialSecurityExpenseField;
            }
            set {
                this.socialSecurityExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bcylbxBcylbx")]
        public double bcylbxBcylbx {
            get {
                return this.supplementaryPensionInsuranceField;
            }
            set {
                this.supplementaryPensionInsuranceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wrzxgCwfy")]
        public double wrzxgCwfy {
            get {
                return this.researchDevelopmentExpenseField;
            }
            set {
                this.researchDevelopmentExpenseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jjkcTfbw")]
        public double jjkcTfbw {
            get {
                return this.charitableDonationField;
            }
            set {
                this.charitableDonationField = value;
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
                return this.assetDisposalLossField;
            }
            set {
                this.assetDisposalLossField = value;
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
                return this.biologicalAssetDepreciationField;
            }
            set {
                this.biologicalAssetDepreciationField = value;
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
                return this.investmentLossDeductionField;
            }
            set {
                this.investmentLossDeductionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqkttz")]
        public double yqkttz {
            get {
                return this.badDebtProvisionField;
            }
            set {
                this.badDebtProvisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yqkftz")]
        public double yqkftz {
            get {
                return this.receivablesWriteOffField;
            }
            set {
                this.receivablesWriteOffField = value;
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
                return this.reserveProvisionField;
            }
            set {
                this.reserveProvisionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fdcqyysSrjsYjlr")]
        public double fdcqyysSrjsYjlr {
            get {
                return this.returnOnEquityAdjustmentField;
            }
            set {
                this.returnOnEquityAdjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double qt {
            get {
                return this.miscellaneousField;
            }
            set {
                this.miscellaneousField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb03", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseIncomeTaxForm03 {
        
        private ExpenseSheet expenseDataField = new ExpenseSheet();
        
        private ExemptionSheet exemptionDataField = new ExemptionSheet();
        
        private DeductionSheet deductionDataField = new DeductionSheet();
        
        private IncomeSheet incomeDataField = new IncomeSheet();

        public EnterpriseIncomeTaxForm03() {
            this.zzje = new ExpenseSheet();
            this.ssje = new ExemptionSheet();
            this.tzje = new DeductionSheet();
            this.tjje = new IncomeSheet();
        }

        [System.Xml.Serialization.XmlElementAttribute("zzje")]
        public ExpenseSheet zzje {
            get {
                return this.expenseDataField;
            }
            set {
                this.expenseDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ssje")]
        public ExemptionSheet ssje {
            get {
                return this.exemptionDataField;
            }
            set {
                this.exemptionDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tzje")]
        public DeductionSheet tzje {
            get {
                return this.deductionDataField;
            }
            set {
                this.deductionDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tjje")]
        public IncomeSheet tjje {
            get {
                return this.incomeDataField;
            }
            set {
                this.incomeDataField = value;
            }
        }
    }
}
