namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dsxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ExecutiveItem
    {
        private string seniorManagerNameField;

        private string residenceRegionField;

        private string identityDocumentTypeField;

        private string identityDocumentNumberField;

        private string positionField;

        private string employmentStartDateField;

        private string employmentEndDateField;

        private string lineNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zgmjgrxm")]
        public string SeniorManagerName
        {
            get
            {
                return this.seniorManagerNameField;
            }
            set
            {
                this.seniorManagerNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zgjnczd")]
        public string ResidenceRegion
        {
            get
            {
                return this.residenceRegionField;
            }
            set
            {
                this.residenceRegionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sfzjlx")]
        public string IdentityDocumentType
        {
            get
            {
                return this.identityDocumentTypeField;
            }
            set
            {
                this.identityDocumentTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sfzjhm")]
        public string IdentityDocumentNumber
        {
            get
            {
                return this.identityDocumentNumberField;
            }
            set
            {
                this.identityDocumentNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zw")]
        public string Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rzrqq")]
        public string EmploymentStartDate
        {
            get
            {
                return this.employmentStartDateField;
            }
            set
            {
                this.employmentStartDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rzrqz")]
        public string EmploymentEndDate
        {
            get
            {
                return this.employmentEndDateField;
            }
            set
            {
                this.employmentEndDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mxxh")]
        public string LineNumber
        {
            get
            {
                return this.lineNumberField;
            }
            set
            {
                this.lineNumberField = value;
            }
        }
    }
}
