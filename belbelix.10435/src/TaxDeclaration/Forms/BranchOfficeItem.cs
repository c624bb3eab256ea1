namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="fzjgxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BranchOfficeItem
    {
        private string branchRegistrationNumberField;

        private string branchTaxAuthorityCodeField;

        private string branchTypeCategoryField;

        private string branchTaxpayerIdNumberField;

        private string branchNameField;

        private double branchTotalRevenueField;

        private double branchTotalPayrollField;

        private double branchTotalAssetsField;

        private double allocationRatioField;

        private double allocatedTaxField;

        private string isTaxReductionApplicableField;

        private double taxReductionAmountField;

        private double taxReductionRangeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgdjxh")]
        public string BranchRegistrationNumber
        {
            get
            {
                return this.branchRegistrationNumberField;
            }
            set
            {
                this.branchRegistrationNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgzgswjDm")]
        public string BranchTaxAuthorityCode
        {
            get
            {
                return this.branchTaxAuthorityCodeField;
            }
            set
            {
                this.branchTaxAuthorityCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjglxlb")]
        public string BranchTypeCategory
        {
            get
            {
                return this.branchTypeCategoryField;
            }
            set
            {
                this.branchTypeCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgnsrsbh")]
        public string BranchTaxpayerIdNumber
        {
            get
            {
                return this.branchTaxpayerIdNumberField;
            }
            set
            {
                this.branchTaxpayerIdNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgmc")]
        public string BranchName
        {
            get
            {
                return this.branchNameField;
            }
            set
            {
                this.branchNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgsrze")]
        public double BranchTotalRevenue
        {
            get
            {
                return this.branchTotalRevenueField;
            }
            set
            {
                this.branchTotalRevenueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjggzze")]
        public double BranchTotalPayroll
        {
            get
            {
                return this.branchTotalPayrollField;
            }
            set
            {
                this.branchTotalPayrollField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgzcze")]
        public double BranchTotalAssets
        {
            get
            {
                return this.branchTotalAssetsField;
            }
            set
            {
                this.branchTotalAssetsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fpbl")]
        public double AllocationRatio
        {
            get
            {
                return this.allocationRatioField;
            }
            set
            {
                this.allocationRatioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fpse")]
        public double AllocatedTax
        {
            get
            {
                return this.allocatedTaxField;
            }
            set
            {
                this.allocatedTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sfxsdfjm")]
        public string IsTaxReductionApplicable
        {
            get
            {
                return this.isTaxReductionApplicableField;
            }
            set
            {
                this.isTaxReductionApplicableField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsdfjmje")]
        public double TaxReductionAmount
        {
            get
            {
                return this.taxReductionAmountField;
            }
            set
            {
                this.taxReductionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsdfjmfd")]
        public double TaxReductionRange
        {
            get
            {
                return this.taxReductionRangeField;
            }
            set
            {
                this.taxReductionRangeField = value;
            }
        }
    }
}
