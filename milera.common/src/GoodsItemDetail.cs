namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GoodsItemDetail {
        
        private string taxItemCodeField;
        
        private string taxItemNameField;
        
        private string goodsCodeField;
        
        private string goodsNameField;
        
        private string accountCodeField;
        
        private string accountNameField;
        
        private string invoiceRatioCodeField;
        
        private string invoiceRatioNameField;
        
        private double deductibleQuantityField;
        
        private double salesRevenueField;
        
        private double taxRateField;
        
        private double prepaidTaxAmountField;
        
        private double actualTaxAmountField;
        
        public GoodsItemDetail() {
            this.deductibleQuantityField = 0;
            this.salesRevenueField = 0;
            this.taxRateField = 0;
            this.prepaidTaxAmountField = 0;
            this.actualTaxAmountField = 0;
        }
        
        public string TaxItemCode {
            get {
                return this.taxItemCodeField;
            }
            set {
                this.taxItemCodeField = value;
            }
        }
        
        public string TaxItemName {
            get {
                return this.taxItemNameField;
            }
            set {
                this.taxItemNameField = value;
            }
        }
        
        public string GoodsCode {
            get {
                return this.goodsCodeField;
            }
            set {
                this.goodsCodeField = value;
            }
        }
        
        public string GoodsName {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
        
        public string AccountCode {
            get {
                return this.accountCodeField;
            }
            set {
                this.accountCodeField = value;
            }
        }
        
        public string AccountName {
            get {
                return this.accountNameField;
            }
            set {
                this.accountNameField = value;
            }
        }
        
        public string InvoiceRatioCode {
            get {
                return this.invoiceRatioCodeField;
            }
            set {
                this.invoiceRatioCodeField = value;
            }
        }
        
        public string InvoiceRatioName {
            get {
                return this.invoiceRatioNameField;
            }
            set {
                this.invoiceRatioNameField = value;
            }
        }
        
        public double DeductibleQuantity {
            get {
                return this.deductibleQuantityField;
            }
            set {
                this.deductibleQuantityField = value;
            }
        }
        
        public double SalesRevenue {
            get {
                return this.salesRevenueField;
            }
            set {
                this.salesRevenueField = value;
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
        
        public double PrepaidTaxAmount {
            get {
                return this.prepaidTaxAmountField;
            }
            set {
                this.prepaidTaxAmountField = value;
            }
        }
        
        public double ActualTaxAmount {
            get {
                return this.actualTaxAmountField;
            }
            set {
                this.actualTaxAmountField = value;
            }
        }
    }
}
