namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VatSmallScaleTotals {
        
        private double salesAmountField;
        
        private double assessedSalesField;
        
        private double currentTaxPayableField;
        
        private double assessedTaxPayableField;
        
        private double taxReductionField;
        
        private double taxAmountField;
        
        private double taxDueOrRefundField;
        
        public VatSmallScaleTotals() {
            this.salesAmountField = 0;
            this.assessedSalesField = 0;
            this.currentTaxPayableField = 0;
            this.assessedTaxPayableField = 0;
            this.taxReductionField = 0;
            this.taxAmountField = 0;
            this.taxDueOrRefundField = 0;
        }
        
        public double SalesAmount {
            get {
                return this.salesAmountField;
            }
            set {
                this.salesAmountField = value;
            }
        }
        
        public double AssessedSales {
            get {
                return this.assessedSalesField;
            }
            set {
                this.assessedSalesField = value;
            }
        }
        
        public double CurrentTaxPayable {
            get {
                return this.currentTaxPayableField;
            }
            set {
                this.currentTaxPayableField = value;
            }
        }
        
        public double AssessedTaxPayable {
            get {
                return this.assessedTaxPayableField;
            }
            set {
                this.assessedTaxPayableField = value;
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
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public double TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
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
