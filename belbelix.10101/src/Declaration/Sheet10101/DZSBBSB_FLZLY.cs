namespace belbelix.Model
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ExemptionHeader
    {
        private string taxPeriodField;

        private string fillingDateField;

        private string taxpayerNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZLY_SKSSQ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLY_SKSSQ
        {
            get
            {
                return this.taxPeriodField;
            }
            set
            {
                this.taxPeriodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZLY_TBRQ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLY_TBRQ
        {
            get
            {
                return this.fillingDateField;
            }
            set
            {
                this.fillingDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZLY_NSRMC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLY_NSRMC
        {
            get
            {
                return this.taxpayerNameField;
            }
            set
            {
                this.taxpayerNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ExemptionDetails
    {
        private DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_SYSL_MX[] sB_FLZLY_SYSLField;

        private DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_JYZS_MXXX[] employmentExemptionsField;

        private DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_MZ_MXXX[] welfareExemptionsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SB_FLZLY_SYSL_MX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_SYSL_MX[] SB_FLZLY_SYSL
        {
            get
            {
                return this.sB_FLZLY_SYSLField;
            }
            set
            {
                this.sB_FLZLY_SYSLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SB_FLZLY_JYZS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SB_FLZLY_JYZS_MXXX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_JYZS_MXXX[] SB_FLZLY_JYZS
        {
            get
            {
                return this.employmentExemptionsField;
            }
            set
            {
                this.employmentExemptionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("SB_FLZLY_MZ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SB_FLZLY_MZ_MXXX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_MZ_MXXX[] SB_FLZLY_MZ
        {
            get
            {
                return this.welfareExemptionsField;
            }
            set
            {
                this.welfareExemptionsField = value;
            }
        }
    }
}
