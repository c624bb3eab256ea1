namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zcsgFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AssetTransferFormVO {
        
        private string subjectEnterpriseNameField;
        
        private string transferorTaxpayerIdField;
        
        private string transferorNameField;
        
        private string transferorTaxOfficeNameField;
        
        private double totalAssetOriginalValueField;
        
        private double transferredAssetOriginalValueField;
        
        private double transferredAssetRatioField;
        
        private string transfereeTaxpayerIdField;
        
        private string transfereeTaxOfficeNameField;
        
        private double equityPaymentRatioField;
        
        private string transfereeNameField;
        
        private double transferTotalAmountField;
        
        private double equityTransferAmountField;
        
        private double nonEquityTransferAmountField;
        
        private double totalOriginalValueField;
        
        private double totalNetBookValueField;
        
        private double totalDepreciationField;
        
        private double totalTransferDeferredField;
        
        private double nonEquityOriginalValueField;
        
        private double nonEquityNetBookValueField;
        
        private double nonEquityDepreciationField;
        
        private double nonEquityTransferDeferredField;
        
        private double equityOriginalValueField;
        
        private double equityNetBookValueField;
        
        private double equityDepreciationField;
        
        private double equityTransferDeferredField;
        
        private double subjectEquityOriginalValueField;
        
        private double subjectEquityNetBookValueField;
        
        private double subjectEquityDepreciationField;
        
        private double subjectEquityTransferDeferredField;
        
        private double remainingEquityOriginalValueField;
        
        private double remainingEquityNetBookValueField;
        
        private double remainingEquityDepreciationField;
        
        private double remainingEquityTransferDeferredField;
        
        private string isCombinedSettlementField;
        
        private string preferentialStartYearField;
        
        private string preferentialEndYearField;

        [System.Xml.Serialization.XmlElementAttribute("sbqymc")]
        public string SubjectEnterpriseName {
            get {
                return this.subjectEnterpriseNameField;
            }
            set {
                this.subjectEnterpriseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zczrfnssbh")]
        public string TransferorTaxpayerId {
            get {
                return this.transferorTaxpayerIdField;
            }
            set {
                this.transferorTaxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zczrfmc")]
        public string TransferorName {
            get {
                return this.transferorNameField;
            }
            set {
                this.transferorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zczrfsszgswjgqc")]
        public string TransferorTaxOfficeName {
            get {
                return this.transferorTaxOfficeNameField;
            }
            set {
                this.transferorTaxOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qbzcgyjz")]
        public double TotalAssetOriginalValue {
            get {
                return this.totalAssetOriginalValueField;
            }
            set {
                this.totalAssetOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("szrzcgyjz")]
        public double TransferredAssetOriginalValue {
            get {
                return this.transferredAssetOriginalValueField;
            }
            set {
                this.transferredAssetOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("szrzczqbzcbl")]
        public double TransferredAssetRatio {
            get {
                return this.transferredAssetRatioField;
            }
            set {
                this.transferredAssetRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsrfnssbh")]
        public string TransfereeTaxpayerId {
            get {
                return this.transfereeTaxpayerIdField;
            }
            set {
                this.transfereeTaxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsrfsszgswjgqc")]
        public string TransfereeTaxOfficeName {
            get {
                return this.transfereeTaxOfficeNameField;
            }
            set {
                this.transfereeTaxOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qgzfjezjyzfzedbl")]
        public double EquityPaymentRatio {
            get {
                return this.equityPaymentRatioField;
            }
            set {
                this.equityPaymentRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsrfmc")]
        public string TransfereeName {
            get {
                return this.transfereeNameField;
            }
            set {
                this.transfereeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsgjyzfze")]
        public double TransferTotalAmount {
            get {
                return this.transferTotalAmountField;
            }
            set {
                this.transferTotalAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzfe")]
        public double EquityTransferAmount {
            get {
                return this.equityTransferAmountField;
            }
            set {
                this.equityTransferAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fgqzfe")]
        public double NonEquityTransferAmount {
            get {
                return this.nonEquityTransferAmountField;
            }
            set {
                this.nonEquityTransferAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjgyjz")]
        public double TotalOriginalValue {
            get {
                return this.totalOriginalValueField;
            }
            set {
                this.totalOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjzmjz")]
        public double TotalNetBookValue {
            get {
                return this.totalNetBookValueField;
            }
            set {
                this.totalNetBookValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjyjsjc")]
        public double TotalDepreciation {
            get {
                return this.totalDepreciationField;
            }
            set {
                this.totalDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjzczrsdhss")]
        public double TotalTransferDeferred {
            get {
                return this.totalTransferDeferredField;
            }
            set {
                this.totalTransferDeferredField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("fgqzfezmjz")]
        public double NonEquityNetBookValue {
            get {
                return this.nonEquityNetBookValueField;
            }
            set {
                this.nonEquityNetBookValueField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("fgqzfezczrsdhss")]
        public double NonEquityTransferDeferred {
            get {
                return this.nonEquityTransferDeferredField;
            }
            set {
                this.nonEquityTransferDeferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzfegyjz")]
        public double EquityOriginalValue {
            get {
                return this.equityOriginalValueField;
            }
            set {
                this.equityOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzfezmjz")]
        public double EquityNetBookValue {
            get {
                return this.equityNetBookValueField;
            }
            set {
                this.equityNetBookValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzfeyjsjc")]
        public double EquityDepreciation {
            get {
                return this.equityDepreciationField;
            }
            set {
                this.equityDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqzfezczrsdhss")]
        public double EquityTransferDeferred {
            get {
                return this.equityTransferDeferredField;
            }
            set {
                this.equityTransferDeferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqygqgyjz")]
        public double SubjectEquityOriginalValue {
            get {
                return this.subjectEquityOriginalValueField;
            }
            set {
                this.subjectEquityOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqygqzmjz")]
        public double SubjectEquityNetBookValue {
            get {
                return this.subjectEquityNetBookValueField;
            }
            set {
                this.subjectEquityNetBookValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqygqyjsjc")]
        public double SubjectEquityDepreciation {
            get {
                return this.subjectEquityDepreciationField;
            }
            set {
                this.subjectEquityDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqygqzczrsdhss")]
        public double SubjectEquityTransferDeferred {
            get {
                return this.subjectEquityTransferDeferredField;
            }
            set {
                this.subjectEquityTransferDeferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qkgqygqgyjz")]
        public double RemainingEquityOriginalValue {
            get {
                return this.remainingEquityOriginalValueField;
            }
            set {
                this.remainingEquityOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qkgqygqzmjz")]
        public double RemainingEquityNetBookValue {
            get {
                return this.remainingEquityNetBookValueField;
            }
            set {
                this.remainingEquityNetBookValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qkgqyyjsjc")]
        public double RemainingEquityDepreciation {
            get {
                return this.remainingEquityDepreciationField;
            }
            set {
                this.remainingEquityDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qkgqyzczrsdhss")]
        public double RemainingEquityTransferDeferred {
            get {
                return this.remainingEquityTransferDeferredField;
            }
            set {
                this.remainingEquityTransferDeferredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sfczyhjc")]
        public string IsCombinedSettlement {
            get {
                return this.isCombinedSettlementField;
            }
            set {
                this.isCombinedSettlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yhyzxnx")]
        public string PreferentialStartYear {
            get {
                return this.preferentialStartYearField;
            }
            set {
                this.preferentialStartYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yhsynx")]
        public string PreferentialEndYear {
            get {
                return this.preferentialEndYearField;
            }
            set {
                this.preferentialEndYearField = value;
            }
        }
    }
}
