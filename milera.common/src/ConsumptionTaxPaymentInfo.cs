namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsumptionTaxPaymentInfo {
        
        private double currentTaxPayableField;
        
        private double cumulativeTaxPayableField;
        
        private double taxReductionField;
        
        private double currentTaxableBaseField;
        
        private double cumulativeTaxableBaseField;
        
        private double periodDeductibleBaseField;
        
        private double periodDeductibleTotalField;
        
        private double openingDeductibleField;
        
        private double periodReturnedBaseField;
        
        private double closingDeductibleField;
        
        private double currentTaxRefundTotalField;
        
        private double priorPeriodTaxPaidField;
        
        private double currentPeriodDueField;
        
        private double previousPeriodDueField;
        
        private double cumulativeTaxCreditField;
        
        private double currentCreditAmountField;
        
        private double cumulativeYearCreditField;
        
        private double closingTaxDueField;
        
        private double closingPaidTaxField;
        
        private double taxAmountDueField;
        
        public ConsumptionTaxPaymentInfo() {
            this.currentTaxPayableField = 0;
            this.cumulativeTaxPayableField = 0;
            this.taxReductionField = 0;
            this.currentTaxableBaseField = 0;
            this.cumulativeTaxableBaseField = 0;
            this.periodDeductibleBaseField = 0;
            this.periodDeductibleTotalField = 0;
            this.openingDeductibleField = 0;
            this.periodReturnedBaseField = 0;
            this.closingDeductibleField = 0;
            this.currentTaxRefundTotalField = 0;
            this.priorPeriodTaxPaidField = 0;
            this.currentPeriodDueField = 0;
            this.previousPeriodDueField = 0;
            this.cumulativeTaxCreditField = 0;
            this.currentCreditAmountField = 0;
            this.cumulativeYearCreditField = 0;
            this.closingTaxDueField = 0;
            this.closingPaidTaxField = 0;
            this.taxAmountDueField = 0;
        }
        
        public double CurrentTaxPayable {
            get {
                return this.currentTaxPayableField;
            }
            set {
                this.currentTaxPayableField = value;
            }
        }
        
        public double CumulativeTaxPayable {
            get {
                return this.cumulativeTaxPayableField;
            }
            set {
                this.cumulativeTaxPayableField = value;
            }
        }
        
        public double TaxReduction {
            get {
                return this.taxReductionField;
            }
            set {
                this.taxReductionField = value;
            }
        }
        
        public double CurrentTaxableBase {
            get {
                return this.currentTaxableBaseField;
            }
            set {
                this.currentTaxableBaseField = value;
            }
        }
        
        public double CumulativeTaxableBase {
            get {
                return this.cumulativeTaxableBaseField;
            }
            set {
                this.cumulativeTaxableBaseField = value;
            }
        }
        
        public double PeriodDeductibleBase {
            get {
                return this.periodDeductibleBaseField;
            }
            set {
                this.periodDeductibleBaseField = value;
            }
        }
        
        public double PeriodDeductibleTotal {
            get {
                return this.periodDeductibleTotalField;
            }
            set {
                this.periodDeductibleTotalField = value;
            }
        }
        
        public double OpeningDeductible {
            get {
                return this.openingDeductibleField;
            }
            set {
                this.openingDeductibleField = value;
            }
        }
        
        public double PeriodReturnedBase {
            get {
                return this.periodReturnedBaseField;
            }
            set {
                this.periodReturnedBaseField = value;
            }
        }
        
        public double ClosingDeductible {
            get {
                return this.closingDeductibleField;
            }
            set {
                this.closingDeductibleField = value;
            }
        }
        
        public double CurrentTaxRefundTotal {
            get {
                return this.currentTaxRefundTotalField;
            }
            set {
                this.currentTaxRefundTotalField = value;
            }
        }
        
        public double PriorPeriodTaxPaid {
            get {
                return this.priorPeriodTaxPaidField;
            }
            set {
                this.priorPeriodTaxPaidField = value;
            }
        }
        
        public double CurrentPeriodDue {
            get {
                return this.currentPeriodDueField;
            }
            set {
                this.currentPeriodDueField = value;
            }
        }
        
        public double PreviousPeriodDue {
            get {
                return this.previousPeriodDueField;
            }
            set {
                this.previousPeriodDueField = value;
            }
        }
        
        public double CumulativeTaxCredit {
            get {
                return this.cumulativeTaxCreditField;
            }
            set {
                this.cumulativeTaxCreditField = value;
            }
        }
        
        public double CurrentCreditAmount {
            get {
                return this.currentCreditAmountField;
            }
            set {
                this.currentCreditAmountField = value;
            }
        }
        
        public double CumulativeYearCredit {
            get {
                return this.cumulativeYearCreditField;
            }
            set {
                this.cumulativeYearCreditField = value;
            }
        }
        
        public double ClosingTaxDue {
            get {
                return this.closingTaxDueField;
            }
            set {
                this.closingTaxDueField = value;
            }
        }
        
        public double ClosingPaidTax {
            get {
                return this.closingPaidTaxField;
            }
            set {
                this.closingPaidTaxField = value;
            }
        }
        
        public double TaxAmountDue {
            get {
                return this.taxAmountDueField;
            }
            set {
                this.taxAmountDueField = value;
            }
        }
    }
}
