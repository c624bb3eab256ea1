namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zjgxxFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ParentCompanyForm
    {
        private string parentCompanyNameField;

        private string parentTaxpayerIdNumberField;

        private double payableCorporateTaxField;

        private double parentAllocatedTaxField;

        private double parentCapitalAllocationTaxField;

        private double branchAllocatedTaxField;

        private string isTaxReductionApplicableField;

        private double taxReductionRangeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgmc")]
        public string ParentCompanyName
        {
            get
            {
                return this.parentCompanyNameField;
            }
            set
            {
                this.parentCompanyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgnsrsbh")]
        public string ParentTaxpayerIdNumber
        {
            get
            {
                return this.parentTaxpayerIdNumberField;
            }
            set
            {
                this.parentTaxpayerIdNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsdse")]
        public double PayableCorporateTax
        {
            get
            {
                return this.payableCorporateTaxField;
            }
            set
            {
                this.payableCorporateTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgftsdse")]
        public double ParentAllocatedTax
        {
            get
            {
                return this.parentAllocatedTaxField;
            }
            set
            {
                this.parentAllocatedTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgczjzfpsdse")]
        public double ParentCapitalAllocationTax
        {
            get
            {
                return this.parentCapitalAllocationTaxField;
            }
            set
            {
                this.parentCapitalAllocationTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgftdsdse")]
        public double BranchAllocatedTax
        {
            get
            {
                return this.branchAllocatedTaxField;
            }
            set
            {
                this.branchAllocatedTaxField = value;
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
