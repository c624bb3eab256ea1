namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CorporateIncomeTaxReturn {
        
        private double totalRevenueField;
        
        private double totalProfitField;
        
        private double priorLossOffsetField;
        
        private double taxableIncomeField;
        
        private double taxRateField;
        
        private double taxPayableField;
        
        private double reductionAmountField;
        
        private double exemptionAmountField;
        
        private double actualTaxPayableField;
        
        private double taxDueOrRefundField;
        
        public CorporateIncomeTaxReturn() {
            this.totalRevenueField = 0;
            this.totalProfitField = 0;
            this.priorLossOffsetField = 0;
            this.taxableIncomeField = 0;
            this.taxRateField = 0;
            this.taxPayableField = 0;
            this.reductionAmountField = 0;
            this.exemptionAmountField = 0;
            this.actualTaxPayableField = 0;
            this.taxDueOrRefundField = 0;
        }
        
        public double TotalRevenue {
            get {
                return this.totalRevenueField;
            }
            set {
                this.totalRevenueField = value;
            }
        }
        
        public double TotalProfit {
            get {
                return this.totalProfitField;
            }
            set {
                this.totalProfitField = value;
            }
        }
        
        public double PriorLossOffset {
            get {
                return this.priorLossOffsetField;
            }
            set {
                this.priorLossOffsetField = value;
            }
        }
        
        public double TaxableIncome {
            get {
                return this.taxableIncomeField;
            }
            set {
                this.taxableIncomeField = value;
            }
        }
        
        public double TaxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        public double TaxPayable {
            get {
                return this.taxPayableField;
            }
            set {
                this.taxPayableField = value;
            }
        }
        
        public double ReductionAmount {
            get {
                return this.reductionAmountField;
            }
            set {
                this.reductionAmountField = value;
            }
        }
        
        public double ExemptionAmount {
            get {
                return this.exemptionAmountField;
            }
            set {
                this.exemptionAmountField = value;
            }
        }
        
        public double ActualTaxPayable {
            get {
                return this.actualTaxPayableField;
            }
            set {
                this.actualTaxPayableField = value;
            }
        }
        
        public double TaxDueOrRefund {
            get {
                return this.taxDueOrRefundField;
            }
            set {
                this.taxDueOrRefundField = value;
            }
        }
    }
}
