using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Tax.Returns.EnterpriseIncomeTax2008Annual
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAZbZfjg", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class HeadBranchTaxAllocation {

        private double headOfficeAllocatedTaxField;

        private double branchAllocatedTaxField;

        private double branchOfficeTaxField;

        private double specialTaxAllocationField;

        [System.Xml.Serialization.XmlElementAttribute("zjgYftSdse")]
        public double HeadOfficeAllocatedTax {
            get {
                return this.headOfficeAllocatedTaxField;
            }
            set {
                this.headOfficeAllocatedTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("czjzfpSdse")]
        public double BranchAllocatedTax {
            get {
                return this.branchAllocatedTaxField;
            }
            set {
                this.branchAllocatedTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fzjgYftSdse")]
        public double BranchOfficeTax {
            get {
                return this.branchOfficeTaxField;
            }
            set {
                this.branchOfficeTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qzZjgDlscjybmYftSdse")]
        public double SpecialTaxAllocation {
            get {
                return this.specialTaxAllocationField;
            }
            set {
                this.specialTaxAllocationField = value;
            }
        }
    }
}
