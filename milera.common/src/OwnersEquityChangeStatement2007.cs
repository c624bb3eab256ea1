namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OwnersEquityChangeStatement2007 {
        
        private double priorYearEndBalanceField;
        
        private double shareCapitalChangeField;
        
        private double openingAdjustmentField;
        
        private double currentYearBeginBalanceField;
        
        private double currentYearCapitalChangeField;
        
        private double netProfitField;
        
        private double financingEquityChangeField;
        
        private double shareIssuanceChangeField;
        
        private double otherEquityInstrumentChangeField;
        
        private double incomeTaxRelatedChangeField;
        
        private double otherFinancingEquityChangeField;
        
        private double gainsAndLossesSubtotalField;
        
        private double ownersEquityTransferTotalField;
        
        private double ownersEquityTransferField;
        
        private double shareholderContributionField;
        
        private double otherEquityTransferTotalField;
        
        private double profitDistributionField;
        
        private double surplusReserveAppropriationField;
        
        private double shareholderDividendField;
        
        private double otherProfitDistributionField;
        
        private double equityInternalTransferField;
        
        private double capitalReserveTransferField;
        
        private double surplusReserveTransferField;
        
        private double operatingReserveOffsetField ;
        
        private double otherEquityInternalTransferField;
        
        private double currentYearEndBalanceField;

        public double PriorYearEndBalance {
            get {
                return this.priorYearEndBalanceField;
            }
            set {
                this.priorYearEndBalanceField = value;
            }
        }
        
        public double ShareCapitalChange {
            get {
                return this.shareCapitalChangeField;
            }
            set {
                this.shareCapitalChangeField = value;
            }
        }
        
        public double OpeningAdjustment {
            get {
                return this.openingAdjustmentField;
            }
            set {
                this.openingAdjustmentField = value;
            }
        }
        
        public double CurrentYearBeginBalance {
            get {
                return this.currentYearBeginBalanceField;
            }
            set {
                this.currentYearBeginBalanceField = value;
            }
        }
        
        public double CurrentYearCapitalChange {
            get {
                return this.currentYearCapitalChangeField;
            }
            set {
                this.currentYearCapitalChangeField = value;
            }
        }
        
        public double NetProfit {
            get {
                return this.netProfitField;
            }
            set {
                this.netProfitField = value;
            }
        }
        
        public double FinancingEquityChange {
            get {
                return this.financingEquityChangeField;
            }
            set {
                this.financingEquityChangeField = value;
            }
        }
        
        public double ShareIssuanceChange {
            get {
                return this.shareIssuanceChangeField;
            }
            set {
                this.shareIssuanceChangeField = value;
            }
        }
        
        public double OtherEquityInstrumentChange {
            get {
                return this.otherEquityInstrumentChangeField;
            }
            set {
                this.otherEquityInstrumentChangeField = value;
            }
        }
        
        public double IncomeTaxRelatedChange {
            get {
                return this.incomeTaxRelatedChangeField;
            }
            set {
                this.incomeTaxRelatedChangeField = value;
            }
        }
        
        public double OtherFinancingEquityChange {
            get {
                return this.otherFinancingEquityChangeField;
            }
            set {
                this.otherFinancingEquityChangeField = value;
            }
        }
        
        public double GainsAndLossesSubtotal {
            get {
                return this.gainsAndLossesSubtotalField;
            }
            set {
                this.gainsAndLossesSubtotalField = value;
            }
        }
        
        public double OwnersEquityTransferTotal {
            get {
                return this.ownersEquityTransferTotalField;
            }
            set {
                this.ownersEquityTransferTotalField = value;
            }
        }
        
        public double OwnersEquityTransfer {
            get {
                return this.ownersEquityTransferField;
            }
            set {
                this.ownersEquityTransferField = value;
            }
        }
        
        public double ShareholderContribution {
            get {
                return this.shareholderContributionField;
            }
            set {
                this.shareholderContributionField = value;
            }
        }
        
        public double OtherEquityTransferTotal {
            get {
                return this.otherEquityTransferTotalField;
            }
            set {
                this.otherEquityTransferTotalField = value;
            }
        }
        
        public double ProfitDistribution {
            get {
                return this.profitDistributionField;
            }
            set {
                this.profitDistributionField = value;
            }
        }
        
        public double SurplusReserveAppropriation {
            get {
                return this.surplusReserveAppropriationField;
            }
            set {
                this.surplusReserveAppropriationField = value;
            }
        }
        
        public double ShareholderDividend {
            get {
                return this.shareholderDividendField;
            }
            set {
                this.shareholderDividendField = value;
            }
        }
        
        public double OtherProfitDistribution {
            get {
                return this.otherProfitDistributionField;
            }
            set {
                this.otherProfitDistributionField = value;
            }
        }
        
        public double EquityInternalTransfer {
            get {
                return this.equityInternalTransferField;
            }
            set {
                this.equityInternalTransferField = value;
            }
        }
        
        public double CapitalReserveTransfer {
            get {
                return this.capitalReserveTransferField;
            }
            set {
                this.capitalReserveTransferField = value;
            }
        }
        
        public double SurplusReserveTransfer {
            get {
                return this.surplusReserveTransferField;
            }
            set {
                this.surplusReserveTransferField = value;
            }
        }
        
        public double OperatingReserveOffset {
            get {
                return this.operatingReserveOffsetField;
            }
            set {
                this.operatingReserveOffsetField = value;
            }
        }
        
        public double OtherEquityInternalTransfer {
            get {
                return this.otherEquityInternalTransferField;
            }
            set {
                this.otherEquityInternalTransferField = value;
            }
        }
        
        public double CurrentYearEndBalance {
            get {
                return this.currentYearEndBalanceField;
            }
            set {
                this.currentYearEndBalanceField = value;
            }
        }
    }
}
