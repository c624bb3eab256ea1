using System;

namespace CorporateTax.Form10423.Declaration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxAdjustmentDetail
    {

        private double primaryTotalAmountField;

        private double primaryDeclaredAmountField;

        private double primaryTaxableAdjustmentField;

        private double primaryDeductibleIncomeField;

        private double primaryReportedIncomeField;

        private double primaryAdjustmentBaseField;

        private double primaryAdjustmentCalcField;

        private double primaryDeductibleDeductionField;

        private double primaryReportedDeductionField;

        private double primaryOtherTaxableAdjustmentField;

        private double primaryNetAdjustmentField;

        private double secondaryTotalAmountField;

        private double secondaryDeclaredAmountField;

        private double secondaryTaxableAdjustmentField;

        private double secondaryDeductibleIncomeField;

        private double secondaryReportedIncomeField;

        private double secondaryAdjustmentBaseField;

        private double secondaryAdjustmentCalcField;

        private double secondaryDeductibleDeductionField;

        private double secondaryReportedDeductionField;

        private double secondaryOtherTaxableAdjustmentField;

        private double secondaryNetAdjustmentField;

        private double tertiaryTotalAmountField;

        private double tertiaryDeclaredAmountField;

        private double tertiaryTaxableAdjustmentField;

        private double tertiaryDeductibleIncomeField;

        private double tertiaryReportedIncomeField;

        private double tertiaryAdjustmentBaseField;

        private double tertiaryAdjustmentCalcField;

        private double tertiaryDeductibleDeductionField;

        private double tertiaryReportedDeductionField;

        private double tertiaryOtherTaxableAdjustmentField;

        private double tertiaryNetAdjustmentField;

        private double quaternaryTotalAmountField;

        private double quaternaryDeclaredAmountField;

        private double quaternaryTaxableAdjustmentField;

        private double quaternaryDeductibleIncomeField;

        private double quaternaryReportedIncomeField;

        private double quaternaryAdjustmentBaseField;

        private double quaternaryAdjustmentCalcField;

        private double quaternaryDeductibleDeductionField;

        private double generalReportedDeductionField;

        private double quaternaryOtherTaxableAdjustmentField;

        private double quaternaryNetAdjustmentField;

        private double quinaryTotalAmountField;

        private double quinaryDeclaredAmountField;

        private double quinaryTaxableAdjustmentField;

        private double quinaryDeductibleIncomeField;

        private double quinaryReportedIncomeField;

        private double quinaryAdjustmentBaseField;

        private double quinaryAdjustmentCalcField;

        private double quinaryDeductibleDeductionField;

        private double quinaryReportedDeductionField;

        private double quinaryOtherTaxableAdjustmentField;

        private double quinaryNetAdjustmentField;

        private double senaryTotalAmountField;

        private double senaryDeclaredAmountField;

        private double senaryTaxableAdjustmentField;

        private double senaryDeductibleIncomeField;

        private double senaryReportedIncomeField;

        private double senaryAdjustmentBaseField;

        private double senaryAdjustmentCalcField;

        private double senaryDeductibleDeductionField;

        private double senaryReportedDeductionField;

        private double senaryOtherTaxableAdjustmentField;

        private double senaryNetAdjustmentField;

        private double septenaryTotalAmountField;

        private double septenaryDeclaredAmountField;

        private double septenaryTaxableAdjustmentField;

        private double septenaryDeductibleIncomeField;

        private double septenaryReportedIncomeField;

        private double septenaryAdjustmentBaseField;

        private double septenaryAdjustmentCalcField;

        private double septenaryDeductibleDeductionField;

        private double septenaryReportedDeductionField;

        private double septenaryOtherTaxableAdjustmentField;

        private double septenaryNetAdjustmentField;

        private double octonaryTotalAmountField;

        private double octonaryDeclaredAmountField;

        private double octonaryTaxableAdjustmentField;

        private double octonaryDeductibleIncomeField;

        private double octonaryReportedIncomeField;

        private double octonaryAdjustmentBaseField;

        private double octonaryAdjustmentCalcField;

        private double octonaryDeductibleDeductionField;

        private double octonaryReportedDeductionField;

        private double octonaryOtherTaxableAdjustmentField;

        private double octonaryNetAdjustmentField;

        private double otherTotalAmountField;

        private double otherDeclaredAmountField;

        private double otherTaxableAdjustmentField;

        private double otherDeductibleIncomeField;

        private double otherReportedIncomeField;

        private double otherAdjustmentBaseField;

        private double otherAdjustmentCalcField;

        private double otherDeductibleDeductionField;

        private double otherReportedDeductionField;

        private double otherOtherTaxableAdjustmentField;

        private double otherNetAdjustmentField;

        private double aggregateTotalAmountField;

        private double aggregateDeclaredAmountField;

        private double aggregateTaxableAdjustmentField;

        private double aggregateDeductibleIncomeField;

        private double aggregateReportedIncomeField;

        private double aggregateAdjustmentBaseField;

        private double aggregateAdjustmentCalcField;

        private double aggregateDeductibleDeductionField;

        private double aggregateReportedDeductionField;

        private double aggregateOtherTaxableAdjustmentField;

        private double aggregateNetAdjustmentField;

        public double PrimaryTotalAmount
        {
            get
            {
                return this.primaryTotalAmountField;
            }
            set
            {
                this.primaryTotalAmountField = value;
            }
        }

        public double PrimaryDeclaredAmount
        {
            get
            {
                return this.primaryDeclaredAmountField;
            }
            set
            {
                this.primaryDeclaredAmountField = value;
            }
        }

        public double PrimaryTaxableAdjustment
        {
            get
            {
                return this.primaryTaxableAdjustmentField;
            }
            set
            {
                this.primaryTaxableAdjustmentField = value;
            }
        }

        public double PrimaryDeductibleIncome
        {
            get
            {
                return this.primaryDeductibleIncomeField;
            }
            set
            {
                this.primaryDeductibleIncomeField = value;
            }
        }

        public double PrimaryReportedIncome
        {
            get
            {
                return this.primaryReportedIncomeField;
            }
            set
            {
                this.primaryReportedIncomeField = value;
            }
        }

        public double PrimaryAdjustmentBase
        {
            get
            {
                return this.primaryAdjustmentBaseField;
            }
            set
            {
                this.primaryAdjustmentBaseField = value;
            }
        }

        public double PrimaryAdjustmentCalc
        {
            get
            {
                return this.primaryAdjustmentCalcField;
            }
            set
            {
                this.primaryAdjustmentCalcField = value;
            }
        }

        public double PrimaryDeductibleDeduction
        {
            get
            {
                return this.primaryDeductibleDeductionField;
            }
            set
            {
                this.primaryDeductibleDeductionField = value;
            }
        }

        public double PrimaryReportedDeduction
        {
            get
            {
                return this.primaryReportedDeductionField;
            }
            set
            {
                this.primaryReportedDeductionField = value;
            }
        }

        public double PrimaryOtherTaxableAdjustment
        {
            get
            {
                return this.primaryOtherTaxableAdjustmentField;
            }
            set
            {
                this.primaryOtherTaxableAdjustmentField = value;
            }
        }

        public double PrimaryNetAdjustment
        {
            get
            {
                return this.primaryNetAdjustmentField;
            }
            set
            {
                this.primaryNetAdjustmentField = value;
            }
        }

        public double SecondaryTotalAmount
        {
            get
            {
                return this.secondaryTotalAmountField;
            }
            set
            {
                this.secondaryTotalAmountField = value;
            }
        }

        public double SecondaryDeclaredAmount
        {
            get
            {
                return this.secondaryDeclaredAmountField;
            }
            set
            {
                this.secondaryDeclaredAmountField = value;
            }
        }

        public double SecondaryTaxableAdjustment
        {
            get
            {
                return this.secondaryTaxableAdjustmentField;
            }
            set
            {
                this.secondaryTaxableAdjustmentField = value;
            }
        }

        public double SecondaryDeductibleIncome
        {
            get
            {
                return this.secondaryDeductibleIncomeField;
            }
            set
            {
                this.secondaryDeductibleIncomeField = value;
            }
        }

        public double SecondaryReportedIncome
        {
            get
            {
                return this.secondaryReportedIncomeField;
            }
            set
            {
                this.secondaryReportedIncomeField = value;
            }
        }

        public double SecondaryAdjustmentBase
        {
            get
            {
                return this.secondaryAdjustmentBaseField;
            }
            set
            {
                this.secondaryAdjustmentBaseField = value;
            }
        }

        public double SecondaryAdjustmentCalc
        {
            get
            {
                return this.secondaryAdjustmentCalcField;
            }
            set
            {
                this.secondaryAdjustmentCalcField = value;
            }
        }

        public double SecondaryDeductibleDeduction
        {
            get
            {
                return this.secondaryDeductibleDeductionField;
            }
            set
            {
                this.secondaryDeductibleDeductionField = value;
            }
        }

        public double SecondaryReportedDeduction
        {
            get
            {
                return this.secondaryReportedDeductionField;
            }
            set
            {
                this.secondaryReportedDeductionField = value;
            }
        }

        public double SecondaryOtherTaxableAdjustment
        {
            get
            {
                return this.secondaryOtherTaxableAdjustmentField;
            }
            set
            {
                this.secondaryOtherTaxableAdjustmentField = value;
            }
        }

        public double SecondaryNetAdjustment
        {
            get
            {
                return this.secondaryNetAdjustmentField;
            }
            set
            {
                this.secondaryNetAdjustmentField = value;
            }
        }

        public double TertiaryTotalAmount
        {
            get
            {
                return this.tertiaryTotalAmountField;
            }
            set
            {
                this.tertiaryTotalAmountField = value;
            }
        }

        public double TertiaryDeclaredAmount
        {
            get
            {
                return this.tertiaryDeclaredAmountField;
            }
            set
            {
                this.tertiaryDeclaredAmountField = value;
            }
        }

        public double TertiaryTaxableAdjustment
        {
            get
            {
                return this.tertiaryTaxableAdjustmentField;
            }
            set
            {
                this.tertiaryTaxableAdjustmentField = value;
            }
        }

        public double TertiaryDeductibleIncome
        {
            get
            {
                return this.tertiaryDeductibleIncomeField;
            }
            set
            {
                this.tertiaryDeductibleIncomeField = value;
            }
        }

        public double TertiaryReportedIncome
        {
            get
            {
                return this.tertiaryReportedIncomeField;
            }
            set
            {
                this.tertiaryReportedIncomeField = value;
            }
        }

        public double TertiaryAdjustmentBase
        {
            get
            {
                return this.tertiaryAdjustmentBaseField;
            }
            set
            {
                this.tertiaryAdjustmentBaseField = value;
            }
        }

        public double TertiaryAdjustmentCalc
        {
            get
            {
                return this.tertiaryAdjustmentCalcField;
            }
            set
            {
                this.tertiaryAdjustmentCalcField = value;
            }
        }

        public double TertiaryDeductibleDeduction
        {
            get
            {
                return this.tertiaryDeductibleDeductionField;
            }
            set
            {
                this.tertiaryDeductibleDeductionField = value;
            }
        }

        public double TertiaryReportedDeduction
        {
            get
            {
                return this.tertiaryReportedDeductionField;
            }
            set
            {
                this.tertiaryReportedDeductionField = value;
            }
        }

        public double TertiaryOtherTaxableAdjustment
        {
            get
            {
                return this.tertiaryOtherTaxableAdjustmentField;
            }
            set
            {
                this.tertiaryOtherTaxableAdjustmentField = value;
            }
        }

        public double TertiaryNetAdjustment
        {
            get
            {
                return this.tertiaryNetAdjustmentField;
            }
            set
            {
                this.tertiaryNetAdjustmentField = value;
            }
        }

        public double QuaternaryTotalAmount
        {
            get
            {
                return this.quaternaryTotalAmountField;
            }
            set
            {
                this.quaternaryTotalAmountField = value;
            }
        }

        public double QuaternaryDeclaredAmount
        {
            get
            {
                return this.quaternaryDeclaredAmountField;
            }
            set
            {
                this.quaternaryDeclaredAmountField = value;
            }
        }

        public double QuaternaryTaxableAdjustment
        {
            get
            {
                return this.quaternaryTaxableAdjustmentField;
            }
            set
            {
                this.quaternaryTaxableAdjustmentField = value;
            }
        }

        public double QuaternaryDeductibleIncome
        {
            get
            {
                return this.quaternaryDeductibleIncomeField;
            }
            set
            {
                this.quaternaryDeductibleIncomeField = value;
            }
        }

        public double QuaternaryReportedIncome
        {
            get
            {
                return this.quaternaryReportedIncomeField;
            }
            set
            {
                this.quaternaryReportedIncomeField = value;
            }
        }

        public double QuaternaryAdjustmentBase
        {
            get
            {
                return this.quaternaryAdjustmentBaseField;
            }
            set
            {
                this.quaternaryAdjustmentBaseField = value;
            }
        }

        public double QuaternaryAdjustmentCalc
        {
            get
            {
                return this.quaternaryAdjustmentCalcField;
            }
            set
            {
                this.quaternaryAdjustmentCalcField = value;
            }
        }

        public double QuaternaryDeductibleDeduction
        {
            get
            {
                return this.quaternaryDeductibleDeductionField;
            }
            set
            {
                this.quaternaryDeductibleDeductionField = value;
            }
        }

        public double GeneralReportedDeduction
        {
            get
            {
                return this.generalReportedDeductionField;
            }
            set
            {
                this.generalReportedDeductionField = value;
            }
        }

        public double QuaternaryOtherTaxableAdjustment
        {
            get
            {
                return this.quaternaryOtherTaxableAdjustmentField;
            }
            set
            {
                this.quaternaryOtherTaxableAdjustmentField = value;
            }
        }

        public double QuaternaryNetAdjustment
        {
            get
            {
                return this.quaternaryNetAdjustmentField;
            }
            set
            {
                this.quaternaryNetAdjustmentField = value;
            }
        }

        public double QuinaryTotalAmount
        {
            get
            {
                return this.quinaryTotalAmountField;
            }
            set
            {
                this.quinaryTotalAmountField = value;
            }
        }

        public double QuinaryDeclaredAmount
        {
            get
            {
                return this.quinaryDeclaredAmountField;
            }
            set
            {
                this.quinaryDeclaredAmountField = value;
            }
        }

        public double QuinaryTaxableAdjustment
        {
            get
            {
                return this.quinaryTaxableAdjustmentField;
            }
            set
            {
                this.quinaryTaxableAdjustmentField = value;
            }
        }

        public double QuinaryDeductibleIncome
        {
            get
            {
                return this.quinaryDeductibleIncomeField;
            }
            set
            {
                this.quinaryDeductibleIncomeField = value;
            }
        }

        public double QuinaryReportedIncome
        {
            get
            {
                return this.quinaryReportedIncomeField;
            }
            set
            {
                this.quinaryReportedIncomeField = value;
            }
        }

        public double QuinaryAdjustmentBase
        {
            get
            {
                return this.quinaryAdjustmentBaseField;
            }
            set
            {
                this.quinaryAdjustmentBaseField = value;
            }
        }

        public double QuinaryAdjustmentCalc
        {
            get
            {
                return this.quinaryAdjustmentCalcField;
            }
            set
            {
                this.quinaryAdjustmentCalcField = value;
            }
        }

        public double QuinaryDeductibleDeduction
        {
            get
            {
                return this.quinaryDeductibleDeductionField;
            }
            set
            {
                this.quinaryDeductibleDeductionField = value;
            }
        }

        public double QuinaryReportedDeduction
        {
            get
            {
                return this.quinaryReportedDeductionField;
            }
            set
            {
                this.quinaryReportedDeductionField = value;
            }
        }

        public double QuinaryOtherTaxableAdjustment
        {
            get
            {
                return this.quinaryOtherTaxableAdjustmentField;
            }
            set
            {
                this.quinaryOtherTaxableAdjustmentField = value;
            }
        }

        public double QuinaryNetAdjustment
        {
            get
            {
                return this.quinaryNetAdjustmentField;
            }
            set
            {
                this.quinaryNetAdjustmentField = value;
            }
        }

        public double SenaryTotalAmount
        {
            get
            {
                return this.senaryTotalAmountField;
            }
            set
            {
                this.senaryTotalAmountField = value;
            }
        }

        public double SenaryDeclaredAmount
        {
            get
            {
                return this.senaryDeclaredAmountField;
            }
            set
            {
                this.senaryDeclaredAmountField = value;
            }
        }

        public double SenaryTaxableAdjustment
        {
            get
            {
                return this.senaryTaxableAdjustmentField;
            }
            set
            {
                this.senaryTaxableAdjustmentField = value;
            }
        }

        public double SenaryDeductibleIncome
        {
            get
            {
                return this.senaryDeductibleIncomeField;
            }
            set
            {
                this.senaryDeductibleIncomeField = value;
            }
        }

        public double SenaryReportedIncome
        {
            get
            {
                return this.senaryReportedIncomeField;
            }
            set
            {
                this.senaryReportedIncomeField = value;
            }
        }

        public double SenaryAdjustmentBase
        {
            get
            {
                return this.senaryAdjustmentBaseField;
            }
            set
            {
                this.senaryAdjustmentBaseField = value;
            }
        }

        public double SenaryAdjustmentCalc
        {
            get
            {
                return this.senaryAdjustmentCalcField;
            }
            set
            {
                this.senaryAdjustmentCalcField = value;
            }
        }

        public double SenaryDeductibleDeduction
        {
            get
            {
                return this.senaryDeductibleDeductionField;
            }
            set
            {
                this.senaryDeductibleDeductionField = value;
            }
        }

        public double SenaryReportedDeduction
        {
            get
            {
                return this.senaryReportedDeductionField;
            }
            set
            {
                this.senaryReportedDeductionField = value;
            }
        }

        public double SenaryOtherTaxableAdjustment
        {
            get
            {
                return this.senaryOtherTaxableAdjustmentField;
            }
            set
            {
                this.senaryOtherTaxableAdjustmentField = value;
            }
        }

        public double SenaryNetAdjustment
        {
            get
            {
                return this.senaryNetAdjustmentField;
            }
            set
            {
                this.senaryNetAdjustmentField = value;
            }
        }

        public double SeptenaryTotalAmount
        {
            get
            {
                return this.septenaryTotalAmountField;
            }
            set
            {
                this.septenaryTotalAmountField = value;
            }
        }

        public double SeptenaryDeclaredAmount
        {
            get
            {
                return this.septenaryDeclaredAmountField;
            }
            set
            {
                this.septenaryDeclaredAmountField = value;
            }
        }

        public double SeptenaryTaxableAdjustment
        {
            get
            {
                return this.septenaryTaxableAdjustmentField;
            }
            set
            {
                this.septenaryTaxableAdjustmentField = value;
            }
        }

        public double SeptenaryDeductibleIncome
        {
            get
            {
                return this.septenaryDeductibleIncomeField;
            }
            set
            {
                this.septenaryDeductibleIncomeField = value;
            }
        }

        public double SeptenaryReportedIncome
        {
            get
            {
                return this.septenaryReportedIncomeField;
            }
            set
            {
                this.septenaryReportedIncomeField = value;
            }
        }

        public double SeptenaryAdjustmentBase
        {
            get
            {
                return this.septenaryAdjustmentBaseField;
            }
            set
            {
                this.septenaryAdjustmentBaseField = value;
            }
        }

        public double SeptenaryAdjustmentCalc
        {
            get
            {
                return this.septenaryAdjustmentCalcField;
            }
            set
            {
                this.septenaryAdjustmentCalcField = value;
            }
        }

        public double SeptenaryDeductibleDeduction
        {
            get
            {
                return this.septenaryDeductibleDeductionField;
            }
            set
            {
                this.septenaryDeductibleDeductionField = value;
            }
        }

        public double SeptenaryReportedDeduction
        {
            get
            {
                return this.septenaryReportedDeductionField;
            }
            set
            {
                this.septenaryReportedDeductionField = value;
            }
        }

        public double SeptenaryOtherTaxableAdjustment
        {
            get
            {
                return this.septenaryOtherTaxableAdjustmentField;
            }
            set
            {
                this.septenaryOtherTaxableAdjustmentField = value;
            }
        }

        public double SeptenaryNetAdjustment
        {
            get
            {
                return this.septenaryNetAdjustmentField;
            }
            set
            {
                this.septenaryNetAdjustmentField = value;
            }
        }

        public double OctonaryTotalAmount
        {
            get
            {
                return this.octonaryTotalAmountField;
            }
            set
            {
                this.octonaryTotalAmountField = value;
            }
        }

        public double OctonaryDeclaredAmount
        {
            get
            {
                return this.octonaryDeclaredAmountField;
            }
            set
            {
                this.octonaryDeclaredAmountField = value;
            }
        }

        public double OctonaryTaxableAdjustment
        {
            get
            {
                return this.octonaryTaxableAdjustmentField;
            }
            set
            {
                this.octonaryTaxableAdjustmentField = value;
            }
        }

        public double OctonaryDeductibleIncome
        {
            get
            {
                return this.octonaryDeductibleIncomeField;
            }
            set
            {
                this.octonaryDeductibleIncomeField = value;
            }
        }

        public double OctonaryReportedIncome
        {
            get
            {
                return this.octonaryReportedIncomeField;
            }
            set
            {
                this.octonaryReportedIncomeField = value;
            }
        }

        public double OctonaryAdjustmentBase
        {
            get
            {
                return this.octonaryAdjustmentBaseField;
            }
            set
            {
                this.octonaryAdjustmentBaseField = value;
            }
        }

        public double OctonaryAdjustmentCalc
        {
            get
            {
                return this.octonaryAdjustmentCalcField;
            }
            set
            {
                this.octonaryAdjustmentCalcField = value;
            }
        }

        public double OctonaryDeductibleDeduction
        {
            get
            {
                return this.octonaryDeductibleDeductionField;
            }
            set
            {
                this.octonaryDeductibleDeductionField = value;
            }
        }

        public double OctonaryReportedDeduction
        {
            get
            {
                return this.octonaryReportedDeductionField;
            }
            set
            {
                this.octonaryReportedDeductionField = value;
            }
        }

        public double OctonaryOtherTaxableAdjustment
        {
            get
            {
                return this.octonaryOtherTaxableAdjustmentField;
            }
            set
            {
                this.octonaryOtherTaxableAdjustmentField = value;
            }
        }

        public double OctonaryNetAdjustment
        {
            get
            {
                return this.octonaryNetAdjustmentField;
            }
            set
            {
                this.octonaryNetAdjustmentField = value;
            }
        }

        public double OtherTotalAmount
        {
            get
            {
                return this.otherTotalAmountField;
            }
            set
            {
                this.otherTotalAmountField = value;
            }
        }

        public double OtherDeclaredAmount
        {
            get
            {
                return this.otherDeclaredAmountField;
            }
            set
            {
                this.otherDeclaredAmountField = value;
            }
        }

        public double OtherTaxableAdjustment
        {
            get
            {
                return this.otherTaxableAdjustmentField;
            }
            set
            {
                this.otherTaxableAdjustmentField = value;
            }
        }

        public double OtherDeductibleIncome
        {
            get
            {
                return this.otherDeductibleIncomeField;
            }
            set
            {
                this.otherDeductibleIncomeField = value;
            }
        }

        public double OtherReportedIncome
        {
            get
            {
                return this.otherReportedIncomeField;
            }
            set
            {
                this.otherReportedIncomeField = value;
            }
        }

        public double OtherAdjustmentBase
        {
            get
            {
                return this.otherAdjustmentBaseField;
            }
            set
            {
                this.otherAdjustmentBaseField = value;
            }
        }

        public double OtherAdjustmentCalc
        {
            get
            {
                return this.otherAdjustmentCalcField;
            }
            set
            {
                this.otherAdjustmentCalcField = value;
            }
        }

        public double OtherDeductibleDeduction
        {
            get
            {
                return this.otherDeductibleDeductionField;
            }
            set
            {
                this.otherDeductibleDeductionField = value;
            }
        }

        public double OtherReportedDeduction
        {
            get
            {
                return this.otherReportedDeductionField;
            }
            set
            {
                this.otherReportedDeductionField = value;
            }
        }

        public double OtherOtherTaxableAdjustment
        {
            get
            {
                return this.otherOtherTaxableAdjustmentField;
            }
            set
            {
                this.otherOtherTaxableAdjustmentField = value;
            }
        }

        public double OtherNetAdjustment
        {
            get
            {
                return this.otherNetAdjustmentField;
            }
            set
            {
                this.otherNetAdjustmentField = value;
            }
        }

        public double AggregateTotalAmount
        {
            get
            {
                return this.aggregateTotalAmountField;
            }
            set
            {
                this.aggregateTotalAmountField = value;
            }
        }

        public double AggregateDeclaredAmount
        {
            get
            {
                return this.aggregateDeclaredAmountField;
            }
            set
            {
                this.aggregateDeclaredAmountField = value;
            }
        }

        public double AggregateTaxableAdjustment
        {
            get
            {
                return this.aggregateTaxableAdjustmentField;
            }
            set
            {
                this.aggregateTaxableAdjustmentField = value;
            }
        }

        public double AggregateDeductibleIncome
        {
            get
            {
                return this.aggregateDeductibleIncomeField;
            }
            set
            {
                this.aggregateDeductibleIncomeField = value;
            }
        }

        public double AggregateReportedIncome
        {
            get
            {
                return this.aggregateReportedIncomeField;
            }
            set
            {
                this.aggregateReportedIncomeField = value;
            }
        }

        public double AggregateAdjustmentBase
        {
            get
            {
                return this.aggregateAdjustmentBaseField;
            }
            set
            {
                this.aggregateAdjustmentBaseField = value;
            }
        }

        public double AggregateAdjustmentCalc
        {
            get
            {
                return this.aggregateAdjustmentCalcField;
            }
            set
            {
                this.aggregateAdjustmentCalcField = value;
            }
        }

        public double AggregateDeductibleDeduction
        {
            get
            {
                return this.aggregateDeductibleDeductionField;
            }
            set
            {
                this.aggregateDeductibleDeductionField = value;
            }
        }

        public double AggregateReportedDeduction
        {
            get
            {
                return this.aggregateReportedDeductionField;
            }
            set
            {
                this.aggregateReportedDeductionField = value;
            }
        }

        public double AggregateOtherTaxableAdjustment
        {
            get
            {
                return this.aggregateOtherTaxableAdjustmentField;
            }
            set
            {
                this.aggregateOtherTaxableAdjustmentField = value;
            }
        }

        public double AggregateNetAdjustment
        {
            get
            {
                return this.aggregateNetAdjustmentField;
            }
            set
            {
                this.aggregateNetAdjustmentField = value;
            }
        }
    }
}
