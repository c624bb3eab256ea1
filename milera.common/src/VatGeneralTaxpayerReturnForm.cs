using System;
using System.Xml.Serialization;

namespace milera.common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VatGeneralTaxpayerReturnForm
    {

        private double syslXseField;

        private double syslYshwXseField;

        private double syslYslwXseField;

        private double exemptSalesAmountField;

        private double simpleTaxSalesField;

        private double simpleTaxExemptSalesField;

        private double exemptExportGoodsSalesField;

        private double freeSalesAmountField;

        private double freeGoodsSalesField;

        private double freeServiceSalesField;

        private double invoicedSalesAmountField;

        private double inputTaxAmountField;

        private double sqLdseField;

        private double inputTaxAdjustField;

        private double exemptGoodsTaxField;

        private double exemptPayableTaxField;

        private double totalDeductibleField;

        private double sjDkseField;

        private double payableTaxField;

        private double qmLdseField;

        private double simpleTaxPayableField;

        private double simpleTaxExemptPayableField;

        private double ynseJzeField;

        private double payableTotalField;

        private double openingUnpaidTaxField;

        private double exportRefundAmountField;

        private double currentTaxAmountField;

        private double splitTaxAmountField;

        private double exportRefundPayableField;

        private double currentPaidAmountField;

        private double currentRefundAmountField;

        private double endPeriodUnpaidTaxField;

        private double priorPeriodRemainderField;

        private double currentSupplementField;

        private double jointTaxAmountField;

        private double openingUnpaidCostField;

        private double currentImportCostField;

        private double endPeriodUnpaidCostField;

        public VatGeneralTaxpayerReturnForm()
        {
            this.syslXseField = ((double)(0));
            this.syslYshwXseField = ((double)(0));
            this.syslYslwXseField = ((double)(0));
            this.exemptSalesAmountField = ((double)(0));
            this.simpleTaxSalesField = ((double)(0));
            this.simpleTaxExemptSalesField = ((double)(0));
            this.exemptExportGoodsSalesField = ((double)(0));
            this.freeSalesAmountField = ((double)(0));
            this.freeGoodsSalesField = ((double)(0));
            this.freeServiceSalesField = ((double)(0));
            this.invoicedSalesAmountField = ((double)(0));
            this.inputTaxAmountField = ((double)(0));
            this.sqLdseField = ((double)(0));
            this.inputTaxAdjustField = ((double)(0));
            this.exemptGoodsTaxField = ((double)(0));
            this.exemptPayableTaxField = ((double)(0));
            this.totalDeductibleField = ((double)(0));
            this.sjDkseField = ((double)(0));
            this.payableTaxField = ((double)(0));
            this.qmLdseField = ((double)(0));
            this.simpleTaxPayableField = ((double)(0));
            this.simpleTaxExemptPayableField = ((double)(0));
            this.ynseJzeField = ((double)(0));
            this.payableTotalField = ((double)(0));
            this.openingUnpaidTaxField = ((double)(0));
            this.exportRefundAmountField = ((double)(0));
            this.currentTaxAmountField = ((double)(0));
            this.splitTaxAmountField = ((double)(0));
            this.exportRefundPayableField = ((double)(0));
            this.currentPaidAmountField = ((double)(0));
            this.currentRefundAmountField = ((double)(0));
            this.endPeriodUnpaidTaxField = ((double)(0));
            this.priorPeriodRemainderField = ((double)(0));
            this.currentSupplementField = ((double)(0));
            this.jointTaxAmountField = ((double)(0));
            this.openingUnpaidCostField = ((double)(0));
            this.currentImportCostField = ((double)(0));
            this.endPeriodUnpaidCostField = ((double)(0));
        }

        public double syslXse
        {
            get
            {
                return this.syslXseField;
            }
            set
            {
                this.syslXseField = value;
            }
        }

        public double syslYshwXse
        {
            get
            {
                return this.syslYshwXseField;
            }
            set
            {
                this.syslYshwXseField = value;
            }
        }

        public double syslYslwXse
        {
            get
            {
                return this.syslYslwXseField;
            }
            set
            {
                this.syslYslwXseField = value;
            }
        }

        public double ExemptSalesAmount
        {
            get
            {
                return this.exemptSalesAmountField;
            }
            set
            {
                this.exemptSalesAmountField = value;
            }
        }

        public double SimpleTaxSales
        {
            get
            {
                return this.simpleTaxSalesField;
            }
            set
            {
                this.simpleTaxSalesField = value;
            }
        }

        public double SimpleTaxExemptSales
        {
            get
            {
                return this.simpleTaxExemptSalesField;
            }
            set
            {
                this.simpleTaxExemptSalesField = value;
            }
        }

        public double ExemptExportGoodsSales
        {
            get
            {
                return this.exemptExportGoodsSalesField;
            }
            set
            {
                this.exemptExportGoodsSalesField = value;
            }
        }

        public double FreeSalesAmount
        {
            get
            {
                return this.freeSalesAmountField;
            }
            set
            {
                this.freeSalesAmountField = value;
            }
        }

        public double FreeGoodsSales
        {
            get
            {
                return this.freeGoodsSalesField;
            }
            set
            {
                this.freeGoodsSalesField = value;
            }
        }

        public double FreeServiceSales
        {
            get
            {
                return this.freeServiceSalesField;
            }
            set
            {
                this.freeServiceSalesField = value;
            }
        }

        public double InvoicedSalesAmount
        {
            get
            {
                return this.invoicedSalesAmountField;
            }
            set
            {
                this.invoicedSalesAmountField = value;
            }
        }

        public double InputTaxAmount
        {
            get
            {
                return this.inputTaxAmountField;
            }
            set
            {
                this.inputTaxAmountField = value;
            }
        }

        public double sqLdse
        {
            get
            {
                return this.sqLdseField;
            }
            set
            {
                this.sqLdseField = value;
            }
        }

        public double InputTaxAdjust
        {
            get
            {
                return this.inputTaxAdjustField;
            }
            set
            {
                this.inputTaxAdjustField = value;
            }
        }

        public double ExemptGoodsTax
        {
            get
            {
                return this.exemptGoodsTaxField;
            }
            set
            {
                this.exemptGoodsTaxField = value;
            }
        }

        public double ExemptPayableTax
        {
            get
            {
                return this.exemptPayableTaxField;
            }
            set
            {
                this.exemptPayableTaxField = value;
            }
        }

        public double TotalDeductible
        {
            get
            {
                return this.totalDeductibleField;
            }
            set
            {
                this.totalDeductibleField = value;
            }
        }

        public double sjDkse
        {
            get
            {
                return this.sjDkseField;
            }
            set
            {
                this.sjDkseField = value;
            }
        }

        public double PayableTax
        {
            get
            {
                return this.payableTaxField;
            }
            set
            {
                this.payableTaxField = value;
            }
        }

        public double qmLdse
        {
            get
            {
                return this.qmLdseField;
            }
            set
            {
                this.qmLdseField = value;
            }
        }

        public double SimpleTaxPayable
        {
            get
            {
                return this.simpleTaxPayableField;
            }
            set
            {
                this.simpleTaxPayableField = value;
            }
        }

        public double SimpleTaxExemptPayable
        {
            get
            {
                return this.simpleTaxExemptPayableField;
            }
            set
            {
                this.simpleTaxExemptPayableField = value;
            }
        }

        public double ynseJze
        {
            get
            {
                return this.ynseJzeField;
            }
            set
            {
                this.ynseJzeField = value;
            }
        }

        public double PayableTotal
        {
            get
            {
                return this.payableTotalField;
            }
            set
            {
                this.payableTotalField = value;
            }
        }

        public double OpeningUnpaidTax
        {
            get
            {
                return this.openingUnpaidTaxField;
            }
            set
            {
                this.openingUnpaidTaxField = value;
            }
        }

        public double ExportRefundAmount
        {
            get
            {
                return this.exportRefundAmountField;
            }
            set
            {
                this.exportRefundAmountField = value;
            }
        }

        public double CurrentTaxAmount
        {
            get
            {
                return this.currentTaxAmountField;
            }
            set
            {
                this.currentTaxAmountField = value;
            }
        }

        public double SplitTaxAmount
        {
            get
            {
                return this.splitTaxAmountField;
            }
            set
            {
                this.splitTaxAmountField = value;
            }
        }

        public double ExportRefundPayable
        {
            get
            {
                return this.exportRefundPayableField;
            }
            set
            {
                this.exportRefundPayableField = value;
            }
        }

        public double CurrentPaidAmount
        {
            get
            {
                return this.currentPaidAmountField;
            }
            set
            {
                this.currentPaidAmountField = value;
            }
        }

        public double CurrentRefundAmount
        {
            get
            {
                return this.currentRefundAmountField;
            }
            set
            {
                this.currentRefundAmountField = value;
            }
        }

        public double EndPeriodUnpaidTax
        {
            get
            {
                return this.endPeriodUnpaidTaxField;
            }
            set
            {
                this.endPeriodUnpaidTaxField = value;
            }
        }

        public double PriorPeriodRemainder
        {
            get
            {
                return this.priorPeriodRemainderField;
            }
            set
            {
                this.priorPeriodRemainderField = value;
            }
        }

        public double CurrentSupplement
        {
            get
            {
                return this.currentSupplementField;
            }
            set
            {
                this.currentSupplementField = value;
            }
        }

        public double JointTaxAmount
        {
            get
            {
                return this.jointTaxAmountField;
            }
            set
            {
                this.jointTaxAmountField = value;
            }
        }

        public double OpeningUnpaidCost
        {
            get
            {
                return this.openingUnpaidCostField;
            }
            set
            {
                this.openingUnpaidCostField = value;
            }
        }

        public double CurrentImportCost
        {
            get
            {
                return this.currentImportCostField;
            }
            set
            {
                this.currentImportCostField = value;
            }
        }

        public double EndPeriodUnpaidCost
        {
            get
            {
                return this.endPeriodUnpaidCostField;
            }
            set
            {
                this.endPeriodUnpaidCostField = value;
            }
        }
    }
}
