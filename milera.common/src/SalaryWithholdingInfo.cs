using System;
using System.Xml.Serialization;

namespace milera.common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SalaryWithholdingInfo
    {

        private string serialNumberField;

        private string taxAuthorityCodeField;

        private string taxTreasuryCodeField;

        private string reportDateField;

        private string systemVoucherNumberField;

        private string taxpayerIdNumberField;

        private string entryDateField;

        private string pensionAccountCodeField;

        private string pensionAllocationCodeField;

        private double pensionAmountField;

        private string salaryAccountCodeField;

        private string salaryAllocationCodeField;

        private double salaryAmountField;

        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        public string TaxAuthorityCode
        {
            get
            {
                return this.taxAuthorityCodeField;
            }
            set
            {
                this.taxAuthorityCodeField = value;
            }
        }

        public string TaxTreasuryCode
        {
            get
            {
                return this.taxTreasuryCodeField;
            }
            set
            {
                this.taxTreasuryCodeField = value;
            }
        }

        public string ReportDate
        {
            get
            {
                return this.reportDateField;
            }
            set
            {
                this.reportDateField = value;
            }
        }

        public string SystemVoucherNumber
        {
            get
            {
                return this.systemVoucherNumberField;
            }
            set
            {
                this.systemVoucherNumberField = value;
            }
        }

        public string TaxpayerIdNumber
        {
            get
            {
                return this.taxpayerIdNumberField;
            }
            set
            {
                this.taxpayerIdNumberField = value;
            }
        }

        public string EntryDate
        {
            get
            {
                return this.entryDateField;
            }
            set
            {
                this.entryDateField = value;
            }
        }

        public string PensionAccountCode
        {
            get
            {
                return this.pensionAccountCodeField;
            }
            set
            {
                this.pensionAccountCodeField = value;
            }
        }

        public string PensionAllocationCode
        {
            get
            {
                return this.pensionAllocationCodeField;
            }
            set
            {
                this.pensionAllocationCodeField = value;
            }
        }

        public double PensionAmount
        {
            get
            {
                return this.pensionAmountField;
            }
            set
            {
                this.pensionAmountField = value;
            }
        }

        public string SalaryAccountCode
        {
            get
            {
                return this.salaryAccountCodeField;
            }
            set
            {
                this.salaryAccountCodeField = value;
            }
        }

        public string SalaryAllocationCode
        {
            get
            {
                return this.salaryAllocationCodeField;
            }
            set
            {
                this.salaryAllocationCodeField = value;
            }
        }

        public double SalaryAmount
        {
            get
            {
                return this.salaryAmountField;
            }
            set
            {
                this.salaryAmountField = value;
            }
        }
    }
}
