using System;

namespace CorporateTax.Form10423.Declaration
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "zhrmghgqysdsndnsSBBVO")]
    public class AnnualEnterpriseIncomeTaxReturn
    {

        private double operatingRevenueField;

        private double operatingCostField;

        private double businessTaxesAndSurchargesField;

        private double sellingExpensesField;

        private double administrativeExpensesField;

        private double financialExpensesField;

        private double assetImpairmentLossField;

        private double fairValueChangeGainLossField;

        private double investmentIncomeField;

        private double operatingProfitField;

        private double nonOperatingIncomeField;

        private double nonOperatingExpensesField;

        private double totalProfitField;

        private double taxableIncomeAmountField;

        private double taxAdjustmentIncreaseField;

        private double taxAdjustmentDecreaseField;

        private double taxExemptIncomeAndDeductionsField;

        private double foreignTaxCreditOffsetField;

        private double adjustedTaxableIncomeField;

        private double incomeTaxReliefField;

        private double taxableIncomeDeductionField;

        private double priorYearLossOffsetField;

        private double taxableIncomeField;

        private double taxRateField;

        private double incomeTaxPayableField;

        private double incomeTaxReductionField;

        private double incomeTaxCreditField;

        private double taxPayableField;

        private double foreignIncomeTaxPayableField;

        private double foreignIncomeTaxCreditField;

        private double actualIncomeTaxPayableField;

        private double yearToDatePrepaidIncomeTaxField;

        private double currentYearTaxDueOrRefundField;

        private double headOfficeAllocatedTaxField;

        private double fiscalConcentratedAllocatedTaxField;

        private double headOfficeSharedFiscalTaxField;

        private double priorYearOverpaidTaxField;

        private double priorYearTaxCreditRecoveryField;

        [XmlElement("yysr")]
        public double OperatingRevenue
        {
            get
            {
                return this.operatingRevenueField;
            }
            set
            {
                this.operatingRevenueField = value;
            }
        }

        [XmlElement("yycb")]
        public double OperatingCost
        {
            get
            {
                return this.operatingCostField;
            }
            set
            {
                this.operatingCostField = value;
            }
        }

        [XmlElement("yysjFj")]
        public double BusinessTaxesAndSurcharges
        {
            get
            {
                return this.businessTaxesAndSurchargesField;
            }
            set
            {
                this.businessTaxesAndSurchargesField = value;
            }
        }

        [XmlElement("xsfy")]
        public double SellingExpenses
        {
            get
            {
                return this.sellingExpensesField;
            }
            set
            {
                this.sellingExpensesField = value;
            }
        }

        [XmlElement("glfy")]
        public double AdministrativeExpenses
        {
            get
            {
                return this.administrativeExpensesField;
            }
            set
            {
                this.administrativeExpensesField = value;
            }
        }

        [XmlElement("cwfy")]
        public double FinancialExpenses
        {
            get
            {
                return this.financialExpensesField;
            }
            set
            {
                this.financialExpensesField = value;
            }
        }

        [XmlElement("zcjzss")]
        public double AssetImpairmentLoss
        {
            get
            {
                return this.assetImpairmentLossField;
            }
            set
            {
                this.assetImpairmentLossField = value;
            }
        }

        [XmlElement("gyjzbdsy")]
        public double FairValueChangeGainLoss
        {
            get
            {
                return this.fairValueChangeGainLossField;
            }
            set
            {
                this.fairValueChangeGainLossField = value;
            }
        }

        [XmlElement("tzsy")]
        public double InvestmentIncome
        {
            get
            {
                return this.investmentIncomeField;
            }
            set
            {
                this.investmentIncomeField = value;
            }
        }

        [XmlElement("yylr")]
        public double OperatingProfit
        {
            get
            {
                return this.operatingProfitField;
            }
            set
            {
                this.operatingProfitField = value;
            }
        }

        [XmlElement("yywsr")]
        public double NonOperatingIncome
        {
            get
            {
                return this.nonOperatingIncomeField;
            }
            set
            {
                this.nonOperatingIncomeField = value;
            }
        }

        [XmlElement("yywzc")]
        public double NonOperatingExpenses
        {
            get
            {
                return this.nonOperatingExpensesField;
            }
            set
            {
                this.nonOperatingExpensesField = value;
            }
        }

        [XmlElement("lrze")]
        public double TotalProfit
        {
            get
            {
                return this.totalProfitField;
            }
            set
            {
                this.totalProfitField = value;
            }
        }

        [XmlElement("jwsdje")]
        public double TaxableIncomeAmount
        {
            get
            {
                return this.taxableIncomeAmountField;
            }
            set
            {
                this.taxableIncomeAmountField = value;
            }
        }

        [XmlElement("nstzzje")]
        public double TaxAdjustmentIncrease
        {
            get
            {
                return this.taxAdjustmentIncreaseField;
            }
            set
            {
                this.taxAdjustmentIncreaseField = value;
            }
        }

        [XmlElement("nstzjse")]
        public double TaxAdjustmentDecrease
        {
            get
            {
                return this.taxAdjustmentDecreaseField;
            }
            set
            {
                this.taxAdjustmentDecreaseField = value;
            }
        }

        [XmlElement("msjjsrjjjkc")]
        public double TaxExemptIncomeAndDeductions
        {
            get
            {
                return this.taxExemptIncomeAndDeductionsField;
            }
            set
            {
                this.taxExemptIncomeAndDeductionsField = value;
            }
        }

        [XmlElement("jwyssddjjnks")]
        public double ForeignTaxCreditOffset
        {
            get
            {
                return this.foreignTaxCreditOffsetField;
            }
            set
            {
                this.foreignTaxCreditOffsetField = value;
            }
        }

        [XmlElement("nstzhsd")]
        public double AdjustedTaxableIncome
        {
            get
            {
                return this.adjustedTaxableIncomeField;
            }
            set
            {
                this.adjustedTaxableIncomeField = value;
            }
        }

        [XmlElement("sdjm")]
        public double IncomeTaxRelief
        {
            get
            {
                return this.incomeTaxReliefField;
            }
            set
            {
                this.incomeTaxReliefField = value;
            }
        }

        [XmlElement("dkynssde")]
        public double TaxableIncomeDeduction
        {
            get
            {
                return this.taxableIncomeDeductionField;
            }
            set
            {
                this.taxableIncomeDeductionField = value;
            }
        }

        [XmlElement("mbyqndks")]
        public double PriorYearLossOffset
        {
            get
            {
                return this.priorYearLossOffsetField;
            }
            set
            {
                this.priorYearLossOffsetField = value;
            }
        }

        [XmlElement("ynssde")]
        public double TaxableIncome
        {
            get
            {
                return this.taxableIncomeField;
            }
            set
            {
                this.taxableIncomeField = value;
            }
        }

        [XmlElement("sl1")]
        public double TaxRate
        {
            get
            {
                return this.taxRateField;
            }
            set
            {
                this.taxRateField = value;
            }
        }

        [XmlElement("ynsdse")]
        public double IncomeTaxPayable
        {
            get
            {
                return this.incomeTaxPayableField;
            }
            set
            {
                this.incomeTaxPayableField = value;
            }
        }

        [XmlElement("jmsdse")]
        public double IncomeTaxReduction
        {
            get
            {
                return this.incomeTaxReductionField;
            }
            set
            {
                this.incomeTaxReductionField = value;
            }
        }

        [XmlElement("dmsdse")]
        public double IncomeTaxCredit
        {
            get
            {
                return this.incomeTaxCreditField;
            }
            set
            {
                this.incomeTaxCreditField = value;
            }
        }

        [XmlElement("ynse")]
        public double TaxPayable
        {
            get
            {
                return this.taxPayableField;
            }
            set
            {
                this.taxPayableField = value;
            }
        }

        [XmlElement("jwsdynsdse")]
        public double ForeignIncomeTaxPayable
        {
            get
            {
                return this.foreignIncomeTaxPayableField;
            }
            set
            {
                this.foreignIncomeTaxPayableField = value;
            }
        }

        [XmlElement("jwsddmsdse")]
        public double ForeignIncomeTaxCredit
        {
            get
            {
                return this.foreignIncomeTaxCreditField;
            }
            set
            {
                this.foreignIncomeTaxCreditField = value;
            }
        }

        [XmlElement("sjynsdse")]
        public double ActualIncomeTaxPayable
        {
            get
            {
                return this.actualIncomeTaxPayableField;
            }
            set
            {
                this.actualIncomeTaxPayableField = value;
            }
        }

        [XmlElement("bnljsjyyjSdse")]
        public double YearToDatePrepaidIncomeTax
        {
            get
            {
                return this.yearToDatePrepaidIncomeTaxField;
            }
            set
            {
                this.yearToDatePrepaidIncomeTaxField = value;
            }
        }

        [XmlElement("bnybtSdse")]
        public double CurrentYearTaxDueOrRefund
        {
            get
            {
                return this.currentYearTaxDueOrRefundField;
            }
            set
            {
                this.currentYearTaxDueOrRefundField = value;
            }
        }

        [XmlElement("zjgftbnybtsdse")]
        public double HeadOfficeAllocatedTax
        {
            get
            {
                return this.headOfficeAllocatedTaxField;
            }
            set
            {
                this.headOfficeAllocatedTaxField = value;
            }
        }

        [XmlElement("czjzfpbnybtsdse")]
        public double FiscalConcentratedAllocatedTax
        {
            get
            {
                return this.fiscalConcentratedAllocatedTaxField;
            }
            set
            {
                this.fiscalConcentratedAllocatedTaxField = value;
            }
        }

        [XmlElement("zjgztscjybmftbnybtsdse")]
        public double HeadOfficeSharedFiscalTax
        {
            get
            {
                return this.headOfficeSharedFiscalTaxField;
            }
            set
            {
                this.headOfficeSharedFiscalTaxField = value;
            }
        }

        [XmlElement("yqnddjSdseBndje")]
        public double PriorYearOverpaidTax
        {
            get
            {
                return this.priorYearOverpaidTaxField;
            }
            set
            {
                this.priorYearOverpaidTaxField = value;
            }
        }

        [XmlElement("yqndYjwjzbnrksdse")]
        public double PriorYearTaxCreditRecovery
        {
            get
            {
                return this.priorYearTaxCreditRecoveryField;
            }
            set
            {
                this.priorYearTaxCreditRecoveryField = value;
            }
        }
    }
}
