namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("qyhbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseMergerInfo {
        
        private string subjectEnterpriseNameField;
        
        private string mergedTaxpayerIdField;
        
        private string mergedTaxOfficeNameField;
        
        private string mergedEnterpriseNameField;
        
        private double mergeTransactionTotalField;
        
        private double equityTransferLimitRatioField;
        
        private double equityTransferOriginalValueField;
        
        private double equityTransferDepreciationField;
        
        private string isTaxDeferralApplicableField;
        
        private double nonEquityTaxDeferredAmountField;
        
        private double nonEquityDepreciationField;
        
        private double nonEquityOriginalValueField;
        
        private double affiliateTaxCreditAmountField;
        
        private double affiliateNetAssetOriginalValueField;
        
        private double assetEarningsFlowField;
        
        private double affiliateDeductibleAmountField;
        
        private double affiliateLiabilityDepreciationField;
        
        private double mergedAffiliateLiabilityNetDepreciationField;
        
        private double affiliateAssetDepreciationField;
        
        private double mergedAffiliateAssetNetDepreciationField;
        
        private double unrecognizedAssetLossField;
        
        private double unrecognizedIncomeField;
        
        private string startYearField;
        
        private string endYearField;

        [System.Xml.Serialization.XmlElementAttribute("sbqymc")]
        public string SubjectEnterpriseName {
            get {
                return this.subjectEnterpriseNameField;
            }
            set {
                this.subjectEnterpriseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbqynssbh")]
        public string MergedTaxpayerId {
            get {
                return this.mergedTaxpayerIdField;
            }
            set {
                this.mergedTaxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbqysszgswjgqc")]
        public string MergedTaxOfficeName {
            get {
                return this.mergedTaxOfficeNameField;
            }
            set {
                this.mergedTaxOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbqymc")]
        public string MergedEnterpriseName {
            get {
                return this.mergedEnterpriseNameField;
            }
            set {
                this.mergedEnterpriseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbjydzfze")]
        public double MergeTransactionTotal {
            get {
                return this.mergeTransactionTotalField;
            }
            set {
                this.mergeTransactionTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzfezjyzedbl")]
        public double EquityTransferLimitRatio {
            get {
                return this.equityTransferLimitRatioField;
            }
            set {
                this.equityTransferLimitRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzfegyjz")]
        public double EquityTransferOriginalValue {
            get {
                return this.equityTransferOriginalValueField;
            }
            set {
                this.equityTransferOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzfeyjsjc")]
        public double EquityTransferDepreciation {
            get {
                return this.equityTransferDepreciationField;
            }
            set {
                this.equityTransferDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sftykzbxyzwdjdhb")]
        public string IsTaxDeferralApplicable {
            get {
                return this.isTaxDeferralApplicableField;
            }
            set {
                this.isTaxDeferralApplicableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fgqzfdydzczrsdhss")]
        public double NonEquityTaxDeferredAmount {
            get {
                return this.nonEquityTaxDeferredAmountField;
            }
            set {
                this.nonEquityTaxDeferredAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fgqzfeyjsjc")]
        public double NonEquityDepreciation {
            get {
                return this.nonEquityDepreciationField;
            }
            set {
                this.nonEquityDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fgqzfegyjz")]
        public double NonEquityOriginalValue {
            get {
                return this.nonEquityOriginalValueField;
            }
            set {
                this.nonEquityOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqysqswmbdkse")]
        public double AffiliateTaxCreditAmount {
            get {
                return this.affiliateTaxCreditAmountField;
            }
            set {
                this.affiliateTaxCreditAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqyjzcgyjz")]
        public double AffiliateNetAssetOriginalValue {
            get {
                return this.affiliateNetAssetOriginalValueField;
            }
            set {
                this.affiliateNetAssetOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcqxgzll")]
        public double AssetEarningsFlow {
            get {
                return this.assetEarningsFlowField;
            }
            set {
                this.assetEarningsFlowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqyksxe")]
        public double AffiliateDeductibleAmount {
            get {
                return this.affiliateDeductibleAmountField;
            }
            set {
                this.affiliateDeductibleAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqyfzdyjsjc")]
        public double AffiliateLiabilityDepreciation {
            get {
                return this.affiliateLiabilityDepreciationField;
            }
            set {
                this.affiliateLiabilityDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbqyjsbhbqyfzdjsjc")]
        public double MergedAffiliateLiabilityNetDepreciation {
            get {
                return this.mergedAffiliateLiabilityNetDepreciationField;
            }
            set {
                this.mergedAffiliateLiabilityNetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqyzcdyjsjc")]
        public double AffiliateAssetDepreciation {
            get {
                return this.affiliateAssetDepreciationField;
            }
            set {
                this.affiliateAssetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hbqyjsbhbqyzcdjsjc")]
        public double MergedAffiliateAssetNetDepreciation {
            get {
                return this.mergedAffiliateAssetNetDepreciationField;
            }
            set {
                this.mergedAffiliateAssetNetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wqrdzcss")]
        public double UnrecognizedAssetLoss {
            get {
                return this.unrecognizedAssetLossField;
            }
            set {
                this.unrecognizedAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fqqrdsr")]
        public double UnrecognizedIncome {
            get {
                return this.unrecognizedIncomeField;
            }
            set {
                this.unrecognizedIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ksnx")]
        public string StartYear {
            get {
                return this.startYearField;
            }
            set {
                this.startYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsnx")]
        public string EndYear {
            get {
                return this.endYearField;
            }
            set {
                this.endYearField = value;
            }
        }
    }
}
