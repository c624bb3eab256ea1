using System;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    public class EnterpriseTaxMainForm
    {

        private string establishmentDateField;

        private string periodStartDateField;

        private string recognitionCertificateNumberField;

        private string productCertificateNumberField;

        private string technologyCertificateNumberField;

        private string manufacturerUnitCodeField;

        private string manufacturerRecognitionNumberField;

        private double averageEmployeeCountField;

        private double contractedEmployeeCountField;

        private double rdPersonnelCountField;

        private double contractedEmployeeRatioField;

        private double rdPersonnelRatioField;

        private double totalRevenueField;

        private double taxableRevenueField;

        private double taxableRevenueRatioField;

        private double actualSalesRevenueField;

        private double vatDeclaredRevenueField;

        private double actualRevenueRatioField;

        private double vatDeclaredRevenueRatioField;

        private double productDevelopmentRevenueField;

        private double confirmedProductRevenueField;

        private double selfDevelopedRevenueField;

        private double confirmedSelfDevelopedRevenueField;

        private double productDevelopmentRevenueRatioField;

        private double confirmedProductDevelopmentRatioField;

        private double selfDevelopedRevenueRatioField;

        private double confirmedSelfDevelopedRatioField;

        private double rdExpenseTotalField;

        private double domesticRdExpenseField;

        private double rdExpenseRatioField;

        private double domesticRdExpenseRatioField;

        private double employeeTotalField;

        private double softwareTechStaffField;

        private double softwareTechStaffRatioField;

        private double netAnnualRevenueField;

        private double softwareRevenueField;

        private double transferredSoftwareRevenueField;

        private double softwareRevenueRatioField;

        private double transferredSoftwareRatioField;

        private double softwareRdInvestmentField;

        private double softwareRdInvestmentRatioField;

        private double exemptionAmountField;


        public string EstablishmentDate
        {
            get
            {
                return this.establishmentDateField;
            }
            set
            {
                this.establishmentDateField = value;
            }
        }

        public string PeriodStartDate
        {
            get
            {
                return this.periodStartDateField;
            }
            set
            {
                this.periodStartDateField = value;
            }
        }

        public string RecognitionCertificateNumber
        {
            get
            {
                return this.recognitionCertificateNumberField;
            }
            set
            {
                this.recognitionCertificateNumberField = value;
            }
        }

        public string ProductCertificateNumber
        {
            get
            {
                return this.productCertificateNumberField;
            }
            set
            {
                this.productCertificateNumberField = value;
            }
        }

        public string TechnologyCertificateNumber
        {
            get
            {
                return this.technologyCertificateNumberField;
            }
            set
            {
                this.technologyCertificateNumberField = value;
            }
        }

        public string ManufacturerUnitCode
        {
            get
            {
                return this.manufacturerUnitCodeField;
            }
            set
            {
                this.manufacturerUnitCodeField = value;
            }
        }

        public string ManufacturerRecognitionNumber
        {
            get
            {
                return this.manufacturerRecognitionNumberField;
            }
            set
            {
                this.manufacturerRecognitionNumberField = value;
            }
        }

        public double AverageEmployeeCount
        {
            get
            {
                return this.averageEmployeeCountField;
            }
            set
            {
                this.averageEmployeeCountField = value;
            }
        }

        public double ContractedEmployeeCount
        {
            get
            {
                return this.contractedEmployeeCountField;
            }
            set
            {
                this.contractedEmployeeCountField = value;
            }
        }

        public double RdPersonnelCount
        {
            get
            {
                return this.rdPersonnelCountField;
            }
            set
            {
                this.rdPersonnelCountField = value;
            }
        }

        public double ContractedEmployeeRatio
        {
            get
            {
                return this.contractedEmployeeRatioField;
            }
            set
            {
                this.contractedEmployeeRatioField = value;
            }
        }

        public double RdPersonnelRatio
        {
            get
            {
                return this.rdPersonnelRatioField;
            }
            set
            {
                this.rdPersonnelRatioField = value;
            }
        }

        public double TotalRevenue
        {
            get
            {
                return this.totalRevenueField;
            }
            set
            {
                this.totalRevenueField = value;
            }
        }

        public double TaxableRevenue
        {
            get
            {
                return this.taxableRevenueField;
            }
            set
            {
                this.taxableRevenueField = value;
            }
        }

        public double TaxableRevenueRatio
        {
            get
            {
                return this.taxableRevenueRatioField;
            }
            set
            {
                this.taxableRevenueRatioField = value;
            }
        }

        public double ActualSalesRevenue
        {
            get
            {
                return this.actualSalesRevenueField;
            }
            set
            {
                this.actualSalesRevenueField = value;
            }
        }

        public double VatDeclaredRevenue
        {
            get
            {
                return this.vatDeclaredRevenueField;
            }
            set
            {
                this.vatDeclaredRevenueField = value;
            }
        }

        public double ActualRevenueRatio
        {
            get
            {
                return this.actualRevenueRatioField;
            }
            set
            {
                this.actualRevenueRatioField = value;
            }
        }

        public double VatDeclaredRevenueRatio
        {
            get
            {
                return this.vatDeclaredRevenueRatioField;
            }
            set
            {
                this.vatDeclaredRevenueRatioField = value;
            }
        }

        public double ProductDevelopmentRevenue
        {
            get
            {
                return this.productDevelopmentRevenueField;
            }
            set
            {
                this.productDevelopmentRevenueField = value;
            }
        }

        public double ConfirmedProductRevenue
        {
            get
            {
                return this.confirmedProductRevenueField;
            }
            set
            {
                this.confirmedProductRevenueField = value;
            }
        }

        public double SelfDevelopedRevenue
        {
            get
            {
                return this.selfDevelopedRevenueField;
            }
            set
            {
                this.selfDevelopedRevenueField = value;
            }
        }

        public double ConfirmedSelfDevelopedRevenue
        {
            get
            {
                return this.confirmedSelfDevelopedRevenueField;
            }
            set
            {
                this.confirmedSelfDevelopedRevenueField = value;
            }
        }

        public double ProductDevelopmentRevenueRatio
        {
            get
            {
                return this.productDevelopmentRevenueRatioField;
            }
            set
            {
                this.productDevelopmentRevenueRatioField = value;
            }
        }

        public double ConfirmedProductDevelopmentRatio
        {
            get
            {
                return this.confirmedProductDevelopmentRatioField;
            }
            set
            {
                this.confirmedProductDevelopmentRatioField = value;
            }
        }

        public double SelfDevelopedRevenueRatio
        {
            get
            {
                return this.selfDevelopedRevenueRatioField;
            }
            set
            {
                this.selfDevelopedRevenueRatioField = value;
            }
        }

        public double ConfirmedSelfDevelopedRatio
        {
            get
            {
                return this.confirmedSelfDevelopedRatioField;
            }
            set
            {
                this.confirmedSelfDevelopedRatioField = value;
            }
        }

        public double RdExpenseTotal
        {
            get
            {
                return this.rdExpenseTotalField;
            }
            set
            {
                this.rdExpenseTotalField = value;
            }
        }

        public double DomesticRdExpense
        {
            get
            {
                return this.domesticRdExpenseField;
            }
            set
            {
                this.domesticRdExpenseField = value;
            }
        }

        public double RdExpenseRatio
        {
            get
            {
                return this.rdExpenseRatioField;
            }
            set
            {
                this.rdExpenseRatioField = value;
            }
        }

        public double DomesticRdExpenseRatio
        {
            get
            {
                return this.domesticRdExpenseRatioField;
            }
            set
            {
                this.domesticRdExpenseRatioField = value;
            }
        }

        public double EmployeeTotal
        {
            get
            {
                return this.employeeTotalField;
            }
            set
            {
                this.employeeTotalField = value;
            }
        }

        public double SoftwareTechStaff
        {
            get
            {
                return this.softwareTechStaffField;
            }
            set
            {
                this.softwareTechStaffField = value;
            }
        }

        public double SoftwareTechStaffRatio
        {
            get
            {
                return this.softwareTechStaffRatioField;
            }
            set
            {
                this.softwareTechStaffRatioField = value;
            }
        }

        public double NetAnnualRevenue
        {
            get
            {
                return this.netAnnualRevenueField;
            }
            set
            {
                this.netAnnualRevenueField = value;
            }
        }

        public double SoftwareRevenue
        {
            get
            {
                return this.softwareRevenueField;
            }
            set
            {
                this.softwareRevenueField = value;
            }
        }

        public double TransferredSoftwareRevenue
        {
            get
            {
                return this.transferredSoftwareRevenueField;
            }
            set
            {
                this.transferredSoftwareRevenueField = value;
            }
        }

        public double SoftwareRevenueRatio
        {
            get
            {
                return this.softwareRevenueRatioField;
            }
            set
            {
                this.softwareRevenueRatioField = value;
            }
        }

        public double TransferredSoftwareRatio
        {
            get
            {
                return this.transferredSoftwareRatioField;
            }
            set
            {
                this.transferredSoftwareRatioField = value;
            }
        }

        public double SoftwareRdInvestment
        {
            get
            {
                return this.softwareRdInvestmentField;
            }
            set
            {
                this.softwareRdInvestmentField = value;
            }
        }

        public double SoftwareRdInvestmentRatio
        {
            get
            {
                return this.softwareRdInvestmentRatioField;
            }
            set
            {
                this.softwareRdInvestmentRatioField = value;
            }
        }

        public double ExemptionAmount
        {
            get
            {
                return this.exemptionAmountField;
            }
            set
            {
                this.exemptionAmountField = value;
            }
        }
    }
}
