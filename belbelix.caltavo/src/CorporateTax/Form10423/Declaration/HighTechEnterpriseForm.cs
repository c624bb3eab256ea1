using System;
namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public class HighTechEnterpriseForm
    {

        private string highTechCertificateNumberField;

        private string certificateIssueDateField;

        private string productCategoryScopeField;

        private string technologyAreaFlagField;

        private string isOverseasServiceRelatedField;

        private string isHighTechSectorField;

        private double currentYearHighTechRevenueField;

        private double productServiceRevenueField;

        private double technicalServiceRevenueField;

        private double currentYearTotalRevenueField;

        private double currentYearHighTechRevenueRatioField;

        private double currentYearTechStaffCountField;

        private double currentYearRdStaffCountField;

        private double currentYearTotalStaffField;

        private double currentYearTechStaffRatioField;

        private double currentYearRdStaffRatioField;

        private double currentYearHighTechRdExpenseField;

        private double internalRdInvestmentField;

        private double personnelCostField;

        private double depreciationInputField;

        private double depreciationExpenseField;

        private double testingExpenseField;

        private double directInputCostField;

        private double intangibleAmortizationField;

        private double otherExpensesField;

        private double techStaffOtherExpensesField;

        private double entrustedRdExpenseField;

        private double domesticExternalRdField;

        private double overseasExternalRdField;

        private double currentYearRdRevenueRatioField;

        private double taxExemptionAmountField;

        public string HighTechCertificateNumber
        {
            get
            {
                return this.highTechCertificateNumberField;
            }
            set
            {
                this.highTechCertificateNumberField = value;
            }
        }

        public string CertificateIssueDate
        {
            get
            {
                return this.certificateIssueDateField;
            }
            set
            {
                this.certificateIssueDateField = value;
            }
        }

        public string ProductCategoryScope
        {
            get
            {
                return this.productCategoryScopeField;
            }
            set
            {
                this.productCategoryScopeField = value;
            }
        }

        public string TechnologyAreaFlag
        {
            get
            {
                return this.technologyAreaFlagField;
            }
            set
            {
                this.technologyAreaFlagField = value;
            }
        }

        public string IsOverseasServiceRelated
        {
            get
            {
                return this.isOverseasServiceRelatedField;
            }
            set
            {
                this.isOverseasServiceRelatedField = value;
            }
        }

        public string IsHighTechSector
        {
            get
            {
                return this.isHighTechSectorField;
            }
            set
            {
                this.isHighTechSectorField = value;
            }
        }

        public double CurrentYearHighTechRevenue
        {
            get
            {
                return this.currentYearHighTechRevenueField;
            }
            set
            {
                this.currentYearHighTechRevenueField = value;
            }
        }

        public double ProductServiceRevenue
        {
            get
            {
                return this.productServiceRevenueField;
            }
            set
            {
                this.productServiceRevenueField = value;
            }
        }

        public double TechnicalServiceRevenue
        {
            get
            {
                return this.technicalServiceRevenueField;
            }
            set
            {
                this.technicalServiceRevenueField = value;
            }
        }

        public double CurrentYearTotalRevenue
        {
            get
            {
                return this.currentYearTotalRevenueField;
            }
            set
            {
                this.currentYearTotalRevenueField = value;
            }
        }

        public double CurrentYearHighTechRevenueRatio
        {
            get
            {
                return this.currentYearHighTechRevenueRatioField;
            }
            set
            {
                this.currentYearHighTechRevenueRatioField = value;
            }
        }

        public double CurrentYearTechStaffCount
        {
            get
            {
                return this.currentYearTechStaffCountField;
            }
            set
            {
                this.currentYearTechStaffCountField = value;
            }
        }

        public double CurrentYearRdStaffCount
        {
            get
            {
                return this.currentYearRdStaffCountField;
            }
            set
            {
                this.currentYearRdStaffCountField = value;
            }
        }

        public double CurrentYearTotalStaff
        {
            get
            {
                return this.currentYearTotalStaffField;
            }
            set
            {
                this.currentYearTotalStaffField = value;
            }
        }

        public double CurrentYearTechStaffRatio
        {
            get
            {
                return this.currentYearTechStaffRatioField;
            }
            set
            {
                this.currentYearTechStaffRatioField = value;
            }
        }

        public double CurrentYearRdStaffRatio
        {
            get
            {
                return this.currentYearRdStaffRatioField;
            }
            set
            {
                this.currentYearRdStaffRatioField = value;
            }
        }

        public double CurrentYearHighTechRdExpense
        {
            get
            {
                return this.currentYearHighTechRdExpenseField;
            }
            set
            {
                this.currentYearHighTechRdExpenseField = value;
            }
        }

        public double InternalRdInvestment
        {
            get
            {
                return this.internalRdInvestmentField;
            }
            set
            {
                this.internalRdInvestmentField = value;
            }
        }

        public double PersonnelCost
        {
            get
            {
                return this.personnelCostField;
            }
            set
            {
                this.personnelCostField = value;
            }
        }

        public double DepreciationInput
        {
            get
            {
                return this.depreciationInputField;
            }
            set
            {
                this.depreciationInputField = value;
            }
        }

        public double DepreciationExpense
        {
            get
            {
                return this.depreciationExpenseField;
            }
            set
            {
                this.depreciationExpenseField = value;
            }
        }

        public double TestingExpense
        {
            get
            {
                return this.testingExpenseField;
            }
            set
            {
                this.testingExpenseField = value;
            }
        }

        public double DirectInputCost
        {
            get
            {
                return this.directInputCostField;
            }
            set
            {
                this.directInputCostField = value;
            }
        }

        public double IntangibleAmortization
        {
            get
            {
                return this.intangibleAmortizationField;
            }
            set
            {
                this.intangibleAmortizationField = value;
            }
        }

        public double OtherExpenses
        {
            get
            {
                return this.otherExpensesField;
            }
            set
            {
                this.otherExpensesField = value;
            }
        }

        public double TechStaffOtherExpenses
        {
            get
            {
                return this.techStaffOtherExpensesField;
            }
            set
            {
                this.techStaffOtherExpensesField = value;
            }
        }

        public double EntrustedRdExpense
        {
            get
            {
                return this.entrustedRdExpenseField;
            }
            set
            {
                this.entrustedRdExpenseField = value;
            }
        }

        public double DomesticExternalRd
        {
            get
            {
                return this.domesticExternalRdField;
            }
            set
            {
                this.domesticExternalRdField = value;
            }
        }

        public double OverseasExternalRd
        {
            get
            {
                return this.overseasExternalRdField;
            }
            set
            {
                this.overseasExternalRdField = value;
            }
        }

        public double CurrentYearRdRevenueRatio
        {
            get
            {
                return this.currentYearRdRevenueRatioField;
            }
            set
            {
                this.currentYearRdRevenueRatioField = value;
            }
        }

        public double TaxExemptionAmount
        {
            get
            {
                return this.taxExemptionAmountField;
            }
            set
            {
                this.taxExemptionAmountField = value;
            }
        }
    }
}
