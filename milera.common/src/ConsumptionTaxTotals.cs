namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConsumptionTaxTotals {
        
        private double taxableSalesAmountField;
        
        private double taxableQuantityField;
        
        private double fixedTaxAmountField;
        
        private double periodPurchaseTotalField;
        
        private double openingInventoryField;
        
        private double periodLevyQuantityField;
        
        private double closingInventoryField;
        
        private double purchasedFixedAmountField;
        
        public ConsumptionTaxTotals() {
            this.taxableSalesAmountField = 0;
            this.taxableQuantityField = 0;
            this.fixedTaxAmountField = 0;
            this.periodPurchaseTotalField = 0;
            this.openingInventoryField = 0;
            this.periodLevyQuantityField = 0;
            this.closingInventoryField = 0;
            this.purchasedFixedAmountField = 0;
        }
        
        public double TaxableSalesAmount {
            get {
                return this.taxableSalesAmountField;
            }
            set {
                this.taxableSalesAmountField = value;
            }
        }
        
        public double TaxableQuantity {
            get {
                return this.taxableQuantityField;
            }
            set {
                this.taxableQuantityField = value;
            }
        }
        
        public double FixedTaxAmount {
            get {
                return this.fixedTaxAmountField;
            }
            set {
                this.fixedTaxAmountField = value;
            }
        }
        
        public double PeriodPurchaseTotal {
            get {
                return this.periodPurchaseTotalField;
            }
            set {
                this.periodPurchaseTotalField = value;
            }
        }
        
        public double OpeningInventory {
            get {
                return this.openingInventoryField;
            }
            set {
                this.openingInventoryField = value;
            }
        }
        
        public double PeriodLevyQuantity {
            get {
                return this.periodLevyQuantityField;
            }
            set {
                this.periodLevyQuantityField = value;
            }
        }
        
        public double ClosingInventory {
            get {
                return this.closingInventoryField;
            }
            set {
                this.closingInventoryField = value;
            }
        }
        
        public double PurchasedFixedAmount {
            get {
                return this.purchasedFixedAmountField;
            }
            set {
                this.purchasedFixedAmountField = value;
            }
        }
    }
}
