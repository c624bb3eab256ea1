using System;
using System.Xml.Serialization;



namespace CorporateTax.Form10423.Declaration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxAdjustmentDetail2
    {

        private double salaryTotalField;

        private double salaryActualField;

        private double salaryTaxAdjustmentField;

        private double equityIncentiveTotalField;

        private double equityIncentiveActualField;

        private double equityIncentiveTaxAdjustmentField;

        private double staffWelfareTotalField;

        private double staffWelfareDeductionCapField;

        private double staffWelfareActualField;

        private double staffWelfareTaxAdjustmentField;

        private double staffEducationTotalField;

        private double staffEducationReliefField;

        private double staffEducationActualField;

        private double staffEducationTaxAdjustmentField;

        private double staffEducationAnnualDeductionField;

        private double reservedEducationTotalField;

        private double reservedEducationDeductionCapField;

        private double reservedEducationReliefField;

        private double reservedEducationActualField;

        private double reservedEducationTaxAdjustmentField;

        private double reservedEducationAnnualDeductionField;

        private double trainingExpenseTotalField;

        private double trainingExpenseDeductionCapField;

        private double trainingExpenseActualField;

        private double trainingExpenseTaxAdjustmentField;

        private double unionFundTotalField;

        private double unionFundDeductionCapField;

        private double unionFundActualField;

        private double unionFundTaxAdjustmentField;

        private double supplementaryTotalField;

        private double supplementaryActualField;

        private double supplementaryTaxAdjustmentField;

        private double housingFundTotalField;

        private double housingFundActualField;

        private double housingFundTaxAdjustmentField;

        private double pensionTotalField;

        private double pensionDeductionCapField;

        private double pensionActualField;

        private double pensionTaxAdjustmentField;

        private double pensionTotalAltField;

        private double pensionDeductionCapAltField;

        private double pensionActualAltField;

        private double pensionTaxAdjustmentAltField;

        private double otherTotalField;

        private double otherReliefField;

        private double otherActualField;

        private double otherTaxAdjustmentField;

        private double otherAnnualDeductionField;

        private double grandTotalField;

        private double subtotalReliefField;

        private double subtotalActualField;

        private double subtotalTaxAdjustmentField;

        private double subtotalAnnualDeductionField;

        private double submissionTimeField;
 

        public double SalaryTotal
        {
            get
            {
                return this.salaryTotalField;
            }
            set
            {
                this.salaryTotalField = value;
            }
        }

        public double SalaryActual
        {
            get
            {
                return this.salaryActualField;
            }
            set
            {
                this.salaryActualField = value;
            }
        }

        public double SalaryTaxAdjustment
        {
            get
            {
                return this.salaryTaxAdjustmentField;
            }
            set
            {
                this.salaryTaxAdjustmentField = value;
            }
        }


        public double EquityIncentiveTotal
        {
            get
            {
                return this.equityIncentiveTotalField;
            }
            set
            {
                this.equityIncentiveTotalField = value;
            }
        }

        public double EquityIncentiveActual
        {
            get
            {
                return this.equityIncentiveActualField;
            }
            set
            {
                this.equityIncentiveActualField = value;
            }
        }


        public double EquityIncentiveTaxAdjustment
        {
            get
            {
                return this.equityIncentiveTaxAdjustmentField;
            }
            set
            {
                this.equityIncentiveTaxAdjustmentField = value;
            }
        }

        public double StaffWelfareTotal
        {
            get
            {
                return this.staffWelfareTotalField;
            }
            set
            {
                this.staffWelfareTotalField = value;
            }
        }

        public double StaffWelfareDeductionCap
        {
            get
            {
                return this.staffWelfareDeductionCapField;
            }
            set
            {
                this.staffWelfareDeductionCapField = value;
            }
        }

        public double StaffWelfareActual
        {
            get
            {
                return this.staffWelfareActualField;
            }
            set
            {
                this.staffWelfareActualField = value;
            }
        }

        public double StaffWelfareTaxAdjustment
        {
            get
            {
                return this.staffWelfareTaxAdjustmentField;
            }
            set
            {
                this.staffWelfareTaxAdjustmentField = value;
            }
        }
        public double StaffEducationTotal
        {
            get
            {
                return this.staffEducationTotalField;
            }
            set
            {
                this.staffEducationTotalField = value;
            }
        }


        public double StaffEducationRelief
        {
            get
            {
                return this.staffEducationReliefField;
            }
            set
            {
                this.staffEducationReliefField = value;
            }
        }

        public double StaffEducationActual
        {
            get
            {
                return this.staffEducationActualField;
            }
            set
            {
                this.staffEducationActualField = value;
            }
        }


        public double StaffEducationTaxAdjustment
        {
            get
            {
                return this.staffEducationTaxAdjustmentField;
            }
            set
            {
                this.staffEducationTaxAdjustmentField = value;
            }
        }

        public double StaffEducationAnnualDeduction
        {
            get
            {
                return this.staffEducationAnnualDeductionField;
            }
            set
            {
                this.staffEducationAnnualDeductionField = value;
            }
        }

        public double ReservedEducationTotal
        {
            get
            {
                return this.reservedEducationTotalField;
            }
            set
            {
                this.reservedEducationTotalField = value;
            }
        }

        public double ReservedEducationDeductionCap
        {
            get
            {
                return this.reservedEducationDeductionCapField;
            }
            set
            {
                this.reservedEducationDeductionCapField = value;
            }
        }


        public double ReservedEducationRelief
        {
            get
            {
                return this.reservedEducationReliefField;
            }
            set
            {
                this.reservedEducationReliefField = value;
            }
        }

        public double ReservedEducationActual
        {
            get
            {
                return this.reservedEducationActualField;
            }
            set
            {
                this.reservedEducationActualField = value;
            }
        }


        public double ReservedEducationTaxAdjustment
        {
            get
            {
                return this.reservedEducationTaxAdjustmentField;
            }
            set
            {
                this.reservedEducationTaxAdjustmentField = value;
            }
        }

        public double ReservedEducationAnnualDeduction
        {
            get
            {
                return this.reservedEducationAnnualDeductionField;
            }
            set
            {
                this.reservedEducationAnnualDeductionField = value;
            }
        }


        public double TrainingExpenseTotal
        {
            get
            {
                return this.trainingExpenseTotalField;
            }
            set
            {
                this.trainingExpenseTotalField = value;
            }
        }

        public double TrainingExpenseDeductionCap
        {
            get
            {
                return this.trainingExpenseDeductionCapField;
            }
            set
            {
                this.trainingExpenseDeductionCapField = value;
            }
        }

        public double TrainingExpenseActual
        {
            get
            {
                return this.trainingExpenseActualField;
            }
            set
            {
                this.trainingExpenseActualField = value;
            }
        }


        public double TrainingExpenseTaxAdjustment
        {
            get
            {
                return this.trainingExpenseTaxAdjustmentField;
            }
            set
            {
                this.trainingExpenseTaxAdjustmentField = value;
            }
        }

        public double UnionFundTotal
        {
            get
            {
                return this.unionFundTotalField;
            }
            set
            {
                this.unionFundTotalField = value;
            }
        }

        public double UnionFundDeductionCap
        {
            get
            {
                return this.unionFundDeductionCapField;
            }
            set
            {
                this.unionFundDeductionCapField = value;
            }
        }

        public double UnionFundActual
        {
            get
            {
                return this.unionFundActualField;
            }
            set
            {
                this.unionFundActualField = value;
            }
        }

        public double UnionFundTaxAdjustment
        {
            get
            {
                return this.unionFundTaxAdjustmentField;
            }
            set
            {
                this.unionFundTaxAdjustmentField = value;
            }
        }

        public double SupplementaryTotal
        {
            get
            {
                return this.supplementaryTotalField;
            }
            set
            {
                this.supplementaryTotalField = value;
            }
        }

        public double SupplementaryActual
        {
            get
            {
                return this.supplementaryActualField;
            }
            set
            {
                this.supplementaryActualField = value;
            }
        }


        public double SupplementaryTaxAdjustment
        {
            get
            {
                return this.supplementaryTaxAdjustmentField;
            }
            set
            {
                this.supplementaryTaxAdjustmentField = value;
            }
        }


        public double HousingFundTotal
        {
            get
            {
                return this.housingFundTotalField;
            }
            set
            {
                this.housingFundTotalField = value;
            }
        }


        public double HousingFundActual
        {
            get
            {
                return this.housingFundActualField;
            }
            set
            {
                this.housingFundActualField = value;
            }
        }


        public double HousingFundTaxAdjustment
        {
            get
            {
                return this.housingFundTaxAdjustmentField;
            }
            set
            {
                this.housingFundTaxAdjustmentField = value;
            }
        }


        public double PensionTotal
        {
            get
            {
                return this.pensionTotalField;
            }
            set
            {
                this.pensionTotalField = value;
            }
        }

        public double PensionDeductionCap
        {
            get
            {
                return this.pensionDeductionCapField;
            }
            set
            {
                this.pensionDeductionCapField = value;
            }
        }

        public double PensionActual
        {
            get
            {
                return this.pensionActualField;
            }
            set
            {
                this.pensionActualField = value;
            }
        }


        public double PensionTaxAdjustment
        {
            get
            {
                return this.pensionTaxAdjustmentField;
            }
            set
            {
                this.pensionTaxAdjustmentField = value;
            }
        }


        public double PensionTotalAlt
        {
            get
            {
                return this.pensionTotalAltField;
            }
            set
            {
                this.pensionTotalAltField = value;
            }
        }

        public double PensionDeductionCapAlt
        {
            get
            {
                return this.pensionDeductionCapAltField;
            }
            set
            {
                this.pensionDeductionCapAltField = value;
            }
        }

        public double PensionActualAlt
        {
            get
            {
                return this.pensionActualAltField;
            }
            set
            {
                this.pensionActualAltField = value;
            }
        }


        public double PensionTaxAdjustmentAlt
        {
            get
            {
                return this.pensionTaxAdjustmentAltField;
            }
            set
            {
                this.pensionTaxAdjustmentAltField = value;
            }
        }


        public double OtherTotal
        {
            get
            {
                return this.otherTotalField;
            }
            set
            {
                this.otherTotalField = value;
            }
        }


        public double OtherRelief
        {
            get
            {
                return this.otherReliefField;
            }
            set
            {
                this.otherReliefField = value;
            }
        }

        public double OtherActual
        {
            get
            {
                return this.otherActualField;
            }
            set
            {
                this.otherActualField = value;
            }
        }

 
        public double OtherTaxAdjustment
        {
            get
            {
                return this.otherTaxAdjustmentField;
            }
            set
            {
                this.otherTaxAdjustmentField = value;
            }
        }


        public double OtherAnnualDeduction
        {
            get
            {
                return this.otherAnnualDeductionField;
            }
            set
            {
                this.otherAnnualDeductionField = value;
            }
        }


        public double GrandTotal
        {
            get
            {
                return this.grandTotalField;
            }
            set
            {
                this.grandTotalField = value;
            }
        }


        public double SubtotalRelief
        {
            get
            {
                return this.subtotalReliefField;
            }
            set
            {
                this.subtotalReliefField = value;
            }
        }


        public double SubtotalActual
        {
            get
            {
                return this.subtotalActualField;
            }
            set
            {
                this.subtotalActualField = value;
            }
        }

    
        public double SubtotalTaxAdjustment
        {
            get
            {
                return this.subtotalTaxAdjustmentField;
            }
            set
            {
                this.subtotalTaxAdjustmentField = value;
            }
        }

    
        public double SubtotalAnnualDeduction
        {
            get
            {
                return this.subtotalAnnualDeductionField;
            }
            set
            {
                this.subtotalAnnualDeductionField = value;
            }
        }


        public double SubmissionTime
        {
            get
            {
                return this.submissionTimeField;
            }
            set
            {
                this.submissionTimeField = value;
            }
        }

    }

}
