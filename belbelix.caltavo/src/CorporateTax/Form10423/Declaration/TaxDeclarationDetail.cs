namespace CorporateTax.Form10423.Declaration {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxDeclarationDetail {
        
        private double DeductibleCarryoverAmountField;
        
        private double DeductibleCarryoverPeriodAmountField;
        
        private double DeductibleCarryoverCumulativeAmountField;
        
        private double DeductibleCarryoverYearAmountField;
        
        private double DeductibleCarryoverYearCumulativeField;
        
        private double DeductibleCarryoverAdjustmentField;
        
        private double AccruedAmountField;
        
        private double AccruedPeriodAmountField;
        
        private double AccruedCumulativeAmountField;
        
        private double AccruedYearAmountField;
        
        private double AccruedYearCumulativeField;
        
        private double AccruedAdjustmentField;
        
        private double InterestAmountField;
        
        private double InterestPeriodAmountField;
        
        private double InterestCumulativeAmountField;
        
        private double InterestYearAmountField;
        
        private double InterestYearCumulativeField;
        
        private double InterestAdjustmentField;
        
        private double TaxExemptAmountField;
        
        private double InvestmentReservePeriodAmountField;
        
        private double InvestmentReserveCumulativeAmountField;
        
        private double InvestmentReserveYearAmountField;
        
        private double InvestmentReserveYearCumulativeField;
        
        private double InvestmentReserveAdjustmentField;
        
        private double EquityIncomeAmountField;
        
        private double EquityIncomePeriodAmountField;
        
        private double EquityIncomeCumulativeAmountField;
        
        private double EquityIncomeYearAmountField;
        
        private double EquityIncomeYearCumulativeField;
        
        private double EquityIncomeAdjustmentField;
        
        private double SalesTaxIncomeAmountField;
        
        private double SalesTaxIncomePeriodAmountField;
        
        private double SalesTaxIncomeCumulativeAmountField;
        
        private double SalesTaxIncomeYearAmountField;
        
        private double SalesTaxIncomeYearCumulativeField;
        
        private double SalesTaxIncomeAdjustmentField;
        
        private double ProcurementCreditAmountField;
        
        private double ProcurementCreditPeriodAmountField;
        
        private double ProcurementCreditCumulativeAmountField;
        
        private double ProcurementCreditYearAmountField;
        
        private double ProcurementCreditYearCumulativeField;
        
        private double ProcurementCreditAdjustmentField;
        
        private double OtherEquityIncomeAmountField;
        
        private double OtherEquityIncomePeriodAmountField;
        
        private double OtherEquityIncomeCumulativeAmountField;
        
        private double OtherEquityIncomeYearAmountField;
        
        private double OtherEquityIncomeYearCumulativeField;
        
        private double OtherEquityIncomeAdjustmentField;
        
        private double GovernmentSubsidyIncomeAmountField;
        
        private double GovernmentSubsidyIncomePeriodAmountField;
        
        private double GovernmentSubsidyIncomeCumulativeAmountField;
        
        private double GovernmentSubsidyIncomeYearAmountField;
        
        private double GovernmentSubsidyIncomeYearCumulativeField;
        
        private double GovernmentSubsidyIncomeAdjustmentField;
        
        private double StateFundedAdvanceAmountField;
        
        private double StateFundedAdvancePeriodAmountField;
        
        private double StateFundedAdvanceCumulativeAmountField;
        
        private double StateFundedAdvanceYearAmountField;
        
        private double StateFundedAdvanceYearCumulativeField;
        
        private double StateFundedAdvanceAdjustmentField;
        
        private double FixedAssetTransferAmountField;
        
        private double FixedAssetTransferPeriodAmountField;
        
        private double FixedAssetTransferCumulativeAmountField;
        
        private double FixedAssetTransferYearAmountField;
        
        private double FixedAssetTransferYearCumulativeField;
        
        private double FixedAssetTransferAdjustmentField;
        
        private double OtherAmountField;
        
        private double OtherPeriodAmountField;
        
        private double OtherCumulativeAmountField;
        
        private double OtherYearAmountField;
        
        private double OtherYearCumulativeField;
        
        private double OtherAdjustmentField;
        
        private double OtherPenaltyIncomeAmountField;
        
        private double OtherPenaltyIncomePeriodAmountField;
        
        private double OtherPenaltyIncomeCumulativeAmountField;
        
        private double OtherPenaltyIncomeYearAmountField;
        
        private double OtherPenaltyIncomeYearCumulativeField;
        
        private double OtherPenaltyIncomeAdjustmentField;
        
        private double SubtotalAmountField;
        
        private double SubtotalPeriodAmountField;
        
        private double SubtotalCumulativeAmountField;
        
        private double SubtotalYearAmountField;
        
        private double SubtotalYearCumulativeField;
        
        private double SubtotalAdjustmentField;
        
        public double DeductibleCarryoverAmount {
            get {
                return this.DeductibleCarryoverAmountField;
            }
            set {
                this.DeductibleCarryoverAmountField = value;
            }
        }
        
        public double DeductibleCarryoverPeriodAmount {
            get {
                return this.DeductibleCarryoverPeriodAmountField;
            }
            set {
                this.DeductibleCarryoverPeriodAmountField = value;
            }
        }
        
        public double DeductibleCarryoverCumulativeAmount {
            get {
                return this.DeductibleCarryoverCumulativeAmountField;
            }
            set {
                this.DeductibleCarryoverCumulativeAmountField = value;
            }
        }
        
        public double DeductibleCarryoverYearAmount {
            get {
                return this.DeductibleCarryoverYearAmountField;
            }
            set {
                this.DeductibleCarryoverYearAmountField = value;
            }
        }
        
        public double DeductibleCarryoverYearCumulative {
            get {
                return this.DeductibleCarryoverYearCumulativeField;
            }
            set {
                this.DeductibleCarryoverYearCumulativeField = value;
            }
        }
        
        public double DeductibleCarryoverAdjustment {
            get {
                return this.DeductibleCarryoverAdjustmentField;
            }
            set {
                this.DeductibleCarryoverAdjustmentField = value;
            }
        }
        
        public double AccruedAmount {
            get {
                return this.AccruedAmountField;
            }
            set {
                this.AccruedAmountField = value;
            }
        }
        
        public double AccruedPeriodAmount {
            get {
                return this.AccruedPeriodAmountField;
            }
            set {
                this.AccruedPeriodAmountField = value;
            }
        }
        
        public double AccruedCumulativeAmount {
            get {
                return this.AccruedCumulativeAmountField;
            }
            set {
                this.AccruedCumulativeAmountField = value;
            }
        }
        
        public double AccruedYearAmount {
            get {
                return this.AccruedYearAmountField;
            }
            set {
                this.AccruedYearAmountField = value;
            }
        }
        
        public double AccruedYearCumulative {
            get {
                return this.AccruedYearCumulativeField;
            }
            set {
                this.AccruedYearCumulativeField = value;
            }
        }
        
        public double AccruedAdjustment {
            get {
                return this.AccruedAdjustmentField;
            }
            set {
                this.AccruedAdjustmentField = value;
            }
        }
        
        public double InterestAmount {
            get {
                return this.InterestAmountField;
            }
            set {
                this.InterestAmountField = value;
            }
        }
        
        public double InterestPeriodAmount {
            get {
                return this.InterestPeriodAmountField;
            }
            set {
                this.InterestPeriodAmountField = value;
            }
        }
        
        public double InterestCumulativeAmount {
            get {
                return this.InterestCumulativeAmountField;
            }
            set {
                this.InterestCumulativeAmountField = value;
            }
        }
        
        public double InterestYearAmount {
            get {
                return this.InterestYearAmountField;
            }
            set {
                this.InterestYearAmountField = value;
            }
        }
        
        public double InterestYearCumulative {
            get {
                return this.InterestYearCumulativeField;
            }
            set {
                this.InterestYearCumulativeField = value;
            }
        }
        
        public double InterestAdjustment {
            get {
                return this.InterestAdjustmentField;
            }
            set {
                this.InterestAdjustmentField = value;
            }
        }
        
        public double TaxExemptAmount {
            get {
                return this.TaxExemptAmountField;
            }
            set {
                this.TaxExemptAmountField = value;
            }
        }
        
        public double InvestmentReservePeriodAmount {
            get {
                return this.InvestmentReservePeriodAmountField;
            }
            set {
                this.InvestmentReservePeriodAmountField = value;
            }
        }
        
        public double InvestmentReserveCumulativeAmount {
            get {
                return this.InvestmentReserveCumulativeAmountField;
            }
            set {
                this.InvestmentReserveCumulativeAmountField = value;
            }
        }
        
        public double InvestmentReserveYearAmount {
            get {
                return this.InvestmentReserveYearAmountField;
            }
            set {
                this.InvestmentReserveYearAmountField = value;
            }
        }
        
        public double InvestmentReserveYearCumulative {
            get {
                return this.InvestmentReserveYearCumulativeField;
            }
            set {
                this.InvestmentReserveYearCumulativeField = value;
            }
        }
        
        public double InvestmentReserveAdjustment {
            get {
                return this.InvestmentReserveAdjustmentField;
            }
            set {
                this.InvestmentReserveAdjustmentField = value;
            }
        }
        
        public double EquityIncomeAmount {
            get {
                return this.EquityIncomeAmountField;
            }
            set {
                this.EquityIncomeAmountField = value;
            }
        }
        
        public double EquityIncomePeriodAmount {
            get {
                return this.EquityIncomePeriodAmountField;
            }
            set {
                this.EquityIncomePeriodAmountField = value;
            }
        }
        
        public double EquityIncomeCumulativeAmount {
            get {
                return this.EquityIncomeCumulativeAmountField;
            }
            set {
                this.EquityIncomeCumulativeAmountField = value;
            }
        }
        
        public double EquityIncomeYearAmount {
            get {
                return this.EquityIncomeYearAmountField;
            }
            set {
                this.EquityIncomeYearAmountField = value;
            }
        }
        
        public double EquityIncomeYearCumulative {
            get {
                return this.EquityIncomeYearCumulativeField;
            }
            set {
                this.EquityIncomeYearCumulativeField = value;
            }
        }
        
        public double EquityIncomeAdjustment {
            get {
                return this.EquityIncomeAdjustmentField;
            }
            set {
                this.EquityIncomeAdjustmentField = value;
            }
        }
        
        public double SalesTaxIncomeAmount {
            get {
                return this.SalesTaxIncomeAmountField;
            }
            set {
                this.SalesTaxIncomeAmountField = value;
            }
        }
        
        public double SalesTaxIncomePeriodAmount {
            get {
                return this.SalesTaxIncomePeriodAmountField;
            }
            set {
                this.SalesTaxIncomePeriodAmountField = value;
            }
        }
        
        public double SalesTaxIncomeCumulativeAmount {
            get {
                return this.SalesTaxIncomeCumulativeAmountField;
            }
            set {
                this.SalesTaxIncomeCumulativeAmountField = value;
            }
        }
        
        public double SalesTaxIncomeYearAmount {
            get {
                return this.SalesTaxIncomeYearAmountField;
            }
            set {
                this.SalesTaxIncomeYearAmountField = value;
            }
        }
        
        public double SalesTaxIncomeYearCumulative {
            get {
                return this.SalesTaxIncomeYearCumulativeField;
            }
            set {
                this.SalesTaxIncomeYearCumulativeField = value;
            }
        }
        
        public double SalesTaxIncomeAdjustment {
            get {
                return this.SalesTaxIncomeAdjustmentField;
            }
            set {
                this.SalesTaxIncomeAdjustmentField = value;
            }
        }
        
        public double ProcurementCreditAmount {
            get {
                return this.ProcurementCreditAmountField;
            }
            set {
                this.ProcurementCreditAmountField = value;
            }
        }
        
        public double ProcurementCreditPeriodAmount {
            get {
                return this.ProcurementCreditPeriodAmountField;
            }
            set {
                this.ProcurementCreditPeriodAmountField = value;
            }
        }
        
        public double ProcurementCreditCumulativeAmount {
            get {
                return this.ProcurementCreditCumulativeAmountField;
            }
            set {
                this.ProcurementCreditCumulativeAmountField = value;
            }
        }
        
        public double ProcurementCreditYearAmount {
            get {
                return this.ProcurementCreditYearAmountField;
            }
            set {
                this.ProcurementCreditYearAmountField = value;
            }
        }
        
        public double ProcurementCreditYearCumulative {
            get {
                return this.ProcurementCreditYearCumulativeField;
            }
            set {
                this.ProcurementCreditYearCumulativeField = value;
            }
        }
        
        public double ProcurementCreditAdjustment {
            get {
                return this.ProcurementCreditAdjustmentField;
            }
            set {
                this.ProcurementCreditAdjustmentField = value;
            }
        }
        
        public double OtherEquityIncomeAmount {
            get {
                return this.OtherEquityIncomeAmountField;
            }
            set {
                this.OtherEquityIncomeAmountField = value;
            }
        }
        
        public double OtherEquityIncomePeriodAmount {
            get {
                return this.OtherEquityIncomePeriodAmountField;
            }
            set {
                this.OtherEquityIncomePeriodAmountField = value;
            }
        }
        
        public double OtherEquityIncomeCumulativeAmount {
            get {
                return this.OtherEquityIncomeCumulativeAmountField;
            }
            set {
                this.OtherEquityIncomeCumulativeAmountField = value;
            }
        }
        
        public double OtherEquityIncomeYearAmount {
            get {
                return this.OtherEquityIncomeYearAmountField;
            }
            set {
                this.OtherEquityIncomeYearAmountField = value;
            }
        }
        
        public double OtherEquityIncomeYearCumulative {
            get {
                return this.OtherEquityIncomeYearCumulativeField;
            }
            set {
                this.OtherEquityIncomeYearCumulativeField = value;
            }
        }
        
        public double OtherEquityIncomeAdjustment {
            get {
                return this.OtherEquityIncomeAdjustmentField;
            }
            set {
                this.OtherEquityIncomeAdjustmentField = value;
            }
        }
        
        public double GovernmentSubsidyIncomeAmount {
            get {
                return this.GovernmentSubsidyIncomeAmountField;
            }
            set {
                this.GovernmentSubsidyIncomeAmountField = value;
            }
        }
        
        public double GovernmentSubsidyIncomePeriodAmount {
            get {
                return this.GovernmentSubsidyIncomePeriodAmountField;
            }
            set {
                this.GovernmentSubsidyIncomePeriodAmountField = value;
            }
        }
        
        public double GovernmentSubsidyIncomeCumulativeAmount {
            get {
                return this.GovernmentSubsidyIncomeCumulativeAmountField;
            }
            set {
                this.GovernmentSubsidyIncomeCumulativeAmountField = value;
            }
        }
        
        public double GovernmentSubsidyIncomeYearAmount {
            get {
                return this.GovernmentSubsidyIncomeYearAmountField;
            }
            set {
                this.GovernmentSubsidyIncomeYearAmountField = value;
            }
        }
        
        public double GovernmentSubsidyIncomeYearCumulative {
            get {
                return this.GovernmentSubsidyIncomeYearCumulativeField;
            }
            set {
                this.GovernmentSubsidyIncomeYearCumulativeField = value;
            }
        }
        
        public double GovernmentSubsidyIncomeAdjustment {
            get {
                return this.GovernmentSubsidyIncomeAdjustmentField;
            }
            set {
                this.GovernmentSubsidyIncomeAdjustmentField = value;
            }
        }
        
        public double StateFundedAdvanceAmount {
            get {
                return this.StateFundedAdvanceAmountField;
            }
            set {
                this.StateFundedAdvanceAmountField = value;
            }
        }
        
        public double StateFundedAdvancePeriodAmount {
            get {
                return this.StateFundedAdvancePeriodAmountField;
            }
            set {
                this.StateFundedAdvancePeriodAmountField = value;
            }
        }
        
        public double StateFundedAdvanceCumulativeAmount {
            get {
                return this.StateFundedAdvanceCumulativeAmountField;
            }
            set {
                this.StateFundedAdvanceCumulativeAmountField = value;
            }
        }
        
        public double StateFundedAdvanceYearAmount {
            get {
                return this.StateFundedAdvanceYearAmountField;
            }
            set {
                this.StateFundedAdvanceYearAmountField = value;
            }
        }
        
        public double StateFundedAdvanceYearCumulative {
            get {
                return this.StateFundedAdvanceYearCumulativeField;
            }
            set {
                this.StateFundedAdvanceYearCumulativeField = value;
            }
        }
        
        public double StateFundedAdvanceAdjustment {
            get {
                return this.StateFundedAdvanceAdjustmentField;
            }
            set {
                this.StateFundedAdvanceAdjustmentField = value;
            }
        }
        
        public double FixedAssetTransferAmount {
            get {
                return this.FixedAssetTransferAmountField;
            }
            set {
                this.FixedAssetTransferAmountField = value;
            }
        }
        
        public double FixedAssetTransferPeriodAmount {
            get {
                return this.FixedAssetTransferPeriodAmountField;
            }
            set {
                this.FixedAssetTransferPeriodAmountField = value;
            }
        }
        
        public double FixedAssetTransferCumulativeAmount {
            get {
                return this.FixedAssetTransferCumulativeAmountField;
            }
            set {
                this.FixedAssetTransferCumulativeAmountField = value;
            }
        }
        
        public double FixedAssetTransferYearAmount {
            get {
                return this.FixedAssetTransferYearAmountField;
            }
            set {
                this.FixedAssetTransferYearAmountField = value;
            }
        }
        
        public double FixedAssetTransferYearCumulative {
            get {
                return this.FixedAssetTransferYearCumulativeField;
            }
            set {
                this.FixedAssetTransferYearCumulativeField = value;
            }
        }
        
        public double FixedAssetTransferAdjustment {
            get {
                return this.FixedAssetTransferAdjustmentField;
            }
            set {
                this.FixedAssetTransferAdjustmentField = value;
            }
        }
        
        public double OtherAmount {
            get {
                return this.OtherAmountField;
            }
            set {
                this.OtherAmountField = value;
            }
        }
        
        public double OtherPeriodAmount {
            get {
                return this.OtherPeriodAmountField;
            }
            set {
                this.OtherPeriodAmountField = value;
            }
        }
        
        public double OtherCumulativeAmount {
            get {
                return this.OtherCumulativeAmountField;
            }
            set {
                this.OtherCumulativeAmountField = value;
            }
        }
        
        public double OtherYearAmount {
            get {
                return this.OtherYearAmountField;
            }
            set {
                this.OtherYearAmountField = value;
            }
        }
        
        public double OtherYearCumulative {
            get {
                return this.OtherYearCumulativeField;
            }
            set {
                this.OtherYearCumulativeField = value;
            }
        }
        
        public double OtherAdjustment {
            get {
                return this.OtherAdjustmentField;
            }
            set {
                this.OtherAdjustmentField = value;
            }
        }
        
        public double OtherPenaltyIncomeAmount {
            get {
                return this.OtherPenaltyIncomeAmountField;
            }
            set {
                this.OtherPenaltyIncomeAmountField = value;
            }
        }
        
        public double OtherPenaltyIncomePeriodAmount {
            get {
                return this.OtherPenaltyIncomePeriodAmountField;
            }
            set {
                this.OtherPenaltyIncomePeriodAmountField = value;
            }
        }
        
        public double OtherPenaltyIncomeCumulativeAmount {
            get {
                return this.OtherPenaltyIncomeCumulativeAmountField;
            }
            set {
                this.OtherPenaltyIncomeCumulativeAmountField = value;
            }
        }
        
        public double OtherPenaltyIncomeYearAmount {
            get {
                return this.OtherPenaltyIncomeYearAmountField;
            }
            set {
                this.OtherPenaltyIncomeYearAmountField = value;
            }
        }
        
        public double OtherPenaltyIncomeYearCumulative {
            get {
                return this.OtherPenaltyIncomeYearCumulativeField;
            }
            set {
                this.OtherPenaltyIncomeYearCumulativeField = value;
            }
        }
        
        public double OtherPenaltyIncomeAdjustment {
            get {
                return this.OtherPenaltyIncomeAdjustmentField;
            }
            set {
                this.OtherPenaltyIncomeAdjustmentField = value;
            }
        }
        
        public double SubtotalAmount {
            get {
                return this.SubtotalAmountField;
            }
            set {
                this.SubtotalAmountField = value;
            }
        }
        
        public double SubtotalPeriodAmount {
            get {
                return this.SubtotalPeriodAmountField;
            }
            set {
                this.SubtotalPeriodAmountField = value;
            }
        }
        
        public double SubtotalCumulativeAmount {
            get {
                return this.SubtotalCumulativeAmountField;
            }
            set {
                this.SubtotalCumulativeAmountField = value;
            }
        }
        
        public double SubtotalYearAmount {
            get {
                return this.SubtotalYearAmountField;
            }
            set {
                this.SubtotalYearAmountField = value;
            }
        }
        
        public double SubtotalYearCumulative {
            get {
                return this.SubtotalYearCumulativeField;
            }
            set {
                this.SubtotalYearCumulativeField = value;
            }
        }
        
        public double SubtotalAdjustment {
            get {
                return this.SubtotalAdjustmentField;
            }
            set {
                this.SubtotalAdjustmentField = value;
            }
        }
    }
}
