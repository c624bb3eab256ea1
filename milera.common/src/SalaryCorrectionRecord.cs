using System;
using System.Xml.Serialization;

namespace milera.common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SalaryCorrectionRecord
    {

        private string salaryDateField;

        private string taxTreasuryCodeField;

        private string taxAuthorityCodeField;

        private long arrearsMonthsField;

        private double recoveryAmountField;

        public string SalaryDate
        {
            get
            {
                return this.salaryDateField;
            }
            set
            {
                this.salaryDateField = value;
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

        public long ArrearsMonths
        {
            get
            {
                return this.arrearsMonthsField;
            }
            set
            {
                this.arrearsMonthsField = value;
            }
        }

        public double RecoveryAmount
        {
            get
            {
                return this.recoveryAmountField;
            }
            set
            {
                this.recoveryAmountField = value;
            }
        }
    }

}
