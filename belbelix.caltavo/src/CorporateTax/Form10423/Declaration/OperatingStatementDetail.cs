namespace CorporateTax.Form10423.Declaration {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OperatingStatementDetail {
        
        private double TaxableOperatingIncomeAmountField;
        
        private double ServiceOperatingIncomeAdjustmentField;
        
        private double NonTaxableProcurementIncomeAmountField;
        
        private double NonTaxableProcurementIncomeAdjustmentField;
        
        private double OperatingMarketIncomeAmountField;
        
        private double OperatingMarketIncomeAdjustmentField;
        
        private double OperatingAdvanceIncomeAmountField;
        
        private double OperatingAdvanceIncomeAdjustmentField;
        
        private double OperatingStaffIncomeAmountField;
        
        private double OperatingStaffIncomeAdjustmentField;
        
        private double OperatingInvoiceIncomeAmountField;
        
        private double OperatingInvoiceIncomeAdjustmentField;
        
        private double OperatingUnitAccrualIncomeAmountField;
        
        private double OperatingUnitAccrualIncomeAdjustmentField;
        
        private double OperatingUnitInvestmentIncomeAmountField;
        
        private double OperatingUnitInvestmentIncomeAdjustmentField;
        
        private double ManagementOverheadIncomeAmountField;
        
        private double ManagementOverheadIncomeAdjustmentField;
        
        private double OtherTaxableOperatingIncomeAmountField;
        
        private double OtherTaxableOperatingIncomeAdjustmentField;
        
        private double TaxableOperatingCostAmountField;
        
        private double TaxableOperatingCostAdjustmentField;
        
        private double NonTaxableProcurementCostAmountField;
        
        private double NonTaxableProcurementCostAdjustmentField;
        
        private double OperatingMarketCostAmountField;
        
        private double OperatingMarketCostAdjustmentField;
        
        private double OperatingAdvanceCostAmountField;
        
        private double OperatingAdvanceCostAdjustmentField;
        
        private double OperatingStaffCostAmountField;
        
        private double OperatingStaffCostAdjustmentField;
        
        private double OperatingInvoiceCostAmountField;
        
        private double OperatingInvoiceCostAdjustmentField;
        
        private double OperatingUnitAccrualCostAmountField;
        
        private double OperatingUnitAccrualCostAdjustmentField;
        
        private double OperatingUnitInvestmentCostAmountField;
        
        private double OperatingUnitInvestmentCostAdjustmentField;
        
        private double ManagementOverheadCostAmountField;
        
        private double ManagementOverheadCostAdjustmentField;
        
        private double OtherTaxableOperatingCostAmountField;
        
        private double OtherTaxableOperatingCostAdjustmentField;
        
        private double RealEstateSalesAmountField;
        
        private double RealEstateSalesAdjustmentField;
        
        private double RealEstateLandUseAmountField;
        
        private double RealEstateLandUseAdjustmentField;
        
        private double PurchasedGoodsSalesIncomeAmountField;
        
        private double PurchasedGoodsExemptionAmountField;
        
        private double PurchasedGoodsExemptionAdjustmentField;
        
        private double ActualOperatingRevenueAmountField;
        
        private double ActualOperatingRevenueAdjustmentField;
        
        private double RealEstateSalesPurchasedGoodsAmountField;
        
        private double RealEstateSalesPurchasedGoodsAdjustmentField;
        
        private double PurchasedGoodsOwnProductionAmountField;
        
        private double CombinedPurchasedGoodsAmountField;
        
        private double CombinedPurchasedGoodsAdjustmentField;
        
        private double CombinedActualOperatingRevenueAmountField;
        
        private double CombinedActualOperatingRevenueAdjustmentField;
        
        public double TaxableOperatingIncomeAmount {
            get {
                return this.TaxableOperatingIncomeAmountField;
            }
            set {
                this.TaxableOperatingIncomeAmountField = value;
            }
        }
        
        public double ServiceOperatingIncomeAdjustment {
            get {
                return this.ServiceOperatingIncomeAdjustmentField;
            }
            set {
                this.ServiceOperatingIncomeAdjustmentField = value;
            }
        }
        
        public double NonTaxableProcurementIncomeAmount {
            get {
                return this.NonTaxableProcurementIncomeAmountField;
            }
            set {
                this.NonTaxableProcurementIncomeAmountField = value;
            }
        }
        
        public double NonTaxableProcurementIncomeAdjustment {
            get {
                return this.NonTaxableProcurementIncomeAdjustmentField;
            }
            set {
                this.NonTaxableProcurementIncomeAdjustmentField = value;
            }
        }
        
        public double OperatingMarketIncomeAmount {
            get {
                return this.OperatingMarketIncomeAmountField;
            }
            set {
                this.OperatingMarketIncomeAmountField = value;
            }
        }
        
        public double OperatingMarketIncomeAdjustment {
            get {
                return this.OperatingMarketIncomeAdjustmentField;
            }
            set {
                this.OperatingMarketIncomeAdjustmentField = value;
            }
        }
        
        public double OperatingAdvanceIncomeAmount {
            get {
                return this.OperatingAdvanceIncomeAmountField;
            }
            set {
                this.OperatingAdvanceIncomeAmountField = value;
            }
        }
        
        public double OperatingAdvanceIncomeAdjustment {
            get {
                return this.OperatingAdvanceIncomeAdjustmentField;
            }
            set {
                this.OperatingAdvanceIncomeAdjustmentField = value;
            }
        }
        
        public double OperatingStaffIncomeAmount {
            get {
                return this.OperatingStaffIncomeAmountField;
            }
            set {
                this.OperatingStaffIncomeAmountField = value;
            }
        }
        
        public double OperatingStaffIncomeAdjustment {
            get {
                return this.OperatingStaffIncomeAdjustmentField;
            }
            set {
                this.OperatingStaffIncomeAdjustmentField = value;
            }
        }
        
        public double OperatingInvoiceIncomeAmount {
            get {
                return this.OperatingInvoiceIncomeAmountField;
            }
            set {
                this.OperatingInvoiceIncomeAmountField = value;
            }
        }
        
        public double OperatingInvoiceIncomeAdjustment {
            get {
                return this.OperatingInvoiceIncomeAdjustmentField;
            }
            set {
                this.OperatingInvoiceIncomeAdjustmentField = value;
            }
        }
        
        public double OperatingUnitAccrualIncomeAmount {
            get {
                return this.OperatingUnitAccrualIncomeAmountField;
            }
            set {
                this.OperatingUnitAccrualIncomeAmountField = value;
            }
        }
        
        public double OperatingUnitAccrualIncomeAdjustment {
            get {
                return this.OperatingUnitAccrualIncomeAdjustmentField;
            }
            set {
                this.OperatingUnitAccrualIncomeAdjustmentField = value;
            }
        }
        
        public double OperatingUnitInvestmentIncomeAmount {
            get {
                return this.OperatingUnitInvestmentIncomeAmountField;
            }
            set {
                this.OperatingUnitInvestmentIncomeAmountField = value;
            }
        }
        
        public double OperatingUnitInvestmentIncomeAdjustment {
            get {
                return this.OperatingUnitInvestmentIncomeAdjustmentField;
            }
            set {
                this.OperatingUnitInvestmentIncomeAdjustmentField = value;
            }
        }
        
        public double ManagementOverheadIncomeAmount {
            get {
                return this.ManagementOverheadIncomeAmountField;
            }
            set {
                this.ManagementOverheadIncomeAmountField = value;
            }
        }
        
        public double ManagementOverheadIncomeAdjustment {
            get {
                return this.ManagementOverheadIncomeAdjustmentField;
            }
            set {
                this.ManagementOverheadIncomeAdjustmentField = value;
            }
        }
        
        public double OtherTaxableOperatingIncomeAmount {
            get {
                return this.OtherTaxableOperatingIncomeAmountField;
            }
            set {
                this.OtherTaxableOperatingIncomeAmountField = value;
            }
        }
        
        public double OtherTaxableOperatingIncomeAdjustment {
            get {
                return this.OtherTaxableOperatingIncomeAdjustmentField;
            }
            set {
                this.OtherTaxableOperatingIncomeAdjustmentField = value;
            }
        }
        
        public double TaxableOperatingCostAmount {
            get {
                return this.TaxableOperatingCostAmountField;
            }
            set {
                this.TaxableOperatingCostAmountField = value;
            }
        }
        
        public double TaxableOperatingCostAdjustment {
            get {
                return this.TaxableOperatingCostAdjustmentField;
            }
            set {
                this.TaxableOperatingCostAdjustmentField = value;
            }
        }
        
        public double NonTaxableProcurementCostAmount {
            get {
                return this.NonTaxableProcurementCostAmountField;
            }
            set {
                this.NonTaxableProcurementCostAmountField = value;
            }
        }
        
        public double NonTaxableProcurementCostAdjustment {
            get {
                return this.NonTaxableProcurementCostAdjustmentField;
            }
            set {
                this.NonTaxableProcurementCostAdjustmentField = value;
            }
        }
        
        public double OperatingMarketCostAmount {
            get {
                return this.OperatingMarketCostAmountField;
            }
            set {
                this.OperatingMarketCostAmountField = value;
            }
        }
        
        public double OperatingMarketCostAdjustment {
            get {
                return this.OperatingMarketCostAdjustmentField;
            }
            set {
                this.OperatingMarketCostAdjustmentField = value;
            }
        }
        
        public double OperatingAdvanceCostAmount {
            get {
                return this.OperatingAdvanceCostAmountField;
            }
            set {
                this.OperatingAdvanceCostAmountField = value;
            }
        }
        
        public double OperatingAdvanceCostAdjustment {
            get {
                return this.OperatingAdvanceCostAdjustmentField;
            }
            set {
                this.OperatingAdvanceCostAdjustmentField = value;
            }
        }
        
        public double OperatingStaffCostAmount {
            get {
                return this.OperatingStaffCostAmountField;
            }
            set {
                this.OperatingStaffCostAmountField = value;
            }
        }
        
        public double OperatingStaffCostAdjustment {
            get {
                return this.OperatingStaffCostAdjustmentField;
            }
            set {
                this.OperatingStaffCostAdjustmentField = value;
            }
        }
        
        public double OperatingInvoiceCostAmount {
            get {
                return this.OperatingInvoiceCostAmountField;
            }
            set {
                this.OperatingInvoiceCostAmountField = value;
            }
        }
        
        public double OperatingInvoiceCostAdjustment {
            get {
                return this.OperatingInvoiceCostAdjustmentField;
            }
            set {
                this.OperatingInvoiceCostAdjustmentField = value;
            }
        }
        
        public double OperatingUnitAccrualCostAmount {
            get {
                return this.OperatingUnitAccrualCostAmountField;
            }
            set {
                this.OperatingUnitAccrualCostAmountField = value;
            }
        }
        
        public double OperatingUnitAccrualCostAdjustment {
            get {
                return this.OperatingUnitAccrualCostAdjustmentField;
            }
            set {
                this.OperatingUnitAccrualCostAdjustmentField = value;
            }
        }
        
        public double OperatingUnitInvestmentCostAmount {
            get {
                return this.OperatingUnitInvestmentCostAmountField;
            }
            set {
                this.OperatingUnitInvestmentCostAmountField = value;
            }
        }
        
        public double OperatingUnitInvestmentCostAdjustment {
            get {
                return this.OperatingUnitInvestmentCostAdjustmentField;
            }
            set {
                this.OperatingUnitInvestmentCostAdjustmentField = value;
            }
        }
        
        public double ManagementOverheadCostAmount {
            get {
                return this.ManagementOverheadCostAmountField;
            }
            set {
                this.ManagementOverheadCostAmountField = value;
            }
        }
        
        public double ManagementOverheadCostAdjustment {
            get {
                return this.ManagementOverheadCostAdjustmentField;
            }
            set {
                this.ManagementOverheadCostAdjustmentField = value;
            }
        }
        
        public double OtherTaxableOperatingCostAmount {
            get {
                return this.OtherTaxableOperatingCostAmountField;
            }
            set {
                this.OtherTaxableOperatingCostAmountField = value;
            }
        }
        
        public double OtherTaxableOperatingCostAdjustment {
            get {
                return this.OtherTaxableOperatingCostAdjustmentField;
            }
            set {
                this.OtherTaxableOperatingCostAdjustmentField = value;
            }
        }
        
        public double RealEstateSalesAmount {
            get {
                return this.RealEstateSalesAmountField;
            }
            set {
                this.RealEstateSalesAmountField = value;
            }
        }
        
        public double RealEstateSalesAdjustment {
            get {
                return this.RealEstateSalesAdjustmentField;
            }
            set {
                this.RealEstateSalesAdjustmentField = value;
            }
        }
        
        public double RealEstateLandUseAmount {
            get {
                return this.RealEstateLandUseAmountField;
            }
            set {
                this.RealEstateLandUseAmountField = value;
            }
        }
        
        public double RealEstateLandUseAdjustment {
            get {
                return this.RealEstateLandUseAdjustmentField;
            }
            set {
                this.RealEstateLandUseAdjustmentField = value;
            }
        }
        
        public double PurchasedGoodsSalesIncomeAmount {
            get {
                return this.PurchasedGoodsSalesIncomeAmountField;
            }
            set {
                this.PurchasedGoodsSalesIncomeAmountField = value;
            }
        }
        
        public double PurchasedGoodsExemptionAmount {
            get {
                return this.PurchasedGoodsExemptionAmountField;
            }
            set {
                this.PurchasedGoodsExemptionAmountField = value;
            }
        }
        
        public double PurchasedGoodsExemptionAdjustment {
            get {
                return this.PurchasedGoodsExemptionAdjustmentField;
            }
            set {
                this.PurchasedGoodsExemptionAdjustmentField = value;
            }
        }
        
        public double ActualOperatingRevenueAmount {
            get {
                return this.ActualOperatingRevenueAmountField;
            }
            set {
                this.ActualOperatingRevenueAmountField = value;
            }
        }
        
        public double ActualOperatingRevenueAdjustment {
            get {
                return this.ActualOperatingRevenueAdjustmentField;
            }
            set {
                this.ActualOperatingRevenueAdjustmentField = value;
            }
        }
        
        public double RealEstateSalesPurchasedGoodsAmount {
            get {
                return this.RealEstateSalesPurchasedGoodsAmountField;
            }
            set {
                this.RealEstateSalesPurchasedGoodsAmountField = value;
            }
        }
        
        public double RealEstateSalesPurchasedGoodsAdjustment {
            get {
                return this.RealEstateSalesPurchasedGoodsAdjustmentField;
            }
            set {
                this.RealEstateSalesPurchasedGoodsAdjustmentField = value;
            }
        }
        
        public double PurchasedGoodsOwnProductionAmount {
            get {
                return this.PurchasedGoodsOwnProductionAmountField;
            }
            set {
                this.PurchasedGoodsOwnProductionAmountField = value;
            }
        }
        
        public double CombinedPurchasedGoodsAmount {
            get {
                return this.CombinedPurchasedGoodsAmountField;
            }
            set {
                this.CombinedPurchasedGoodsAmountField = value;
            }
        }
        
        public double CombinedPurchasedGoodsAdjustment {
            get {
                return this.CombinedPurchasedGoodsAdjustmentField;
            }
            set {
                this.CombinedPurchasedGoodsAdjustmentField = value;
            }
        }
        
        public double CombinedActualOperatingRevenueAmount {
            get {
                return this.CombinedActualOperatingRevenueAmountField;
            }
            set {
                this.CombinedActualOperatingRevenueAmountField = value;
            }
        }
        
        public double CombinedActualOperatingRevenueAdjustment {
            get {
                return this.CombinedActualOperatingRevenueAdjustmentField;
            }
            set {
                this.CombinedActualOperatingRevenueAdjustmentField = value;
            }
        }
    }
}
