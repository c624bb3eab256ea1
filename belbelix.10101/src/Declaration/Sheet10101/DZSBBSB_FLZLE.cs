namespace belbelix._10101
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ReliefHeader
    {
        private string sB_FLZLE_SKSSQField;

        private string sB_FLZLE_TBRQField;

        private string sB_FLZLE_NSRMCField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_SKSSQ
        {
            get
            {
                return this.sB_FLZLE_SKSSQField;
            }
            set
            {
                this.sB_FLZLE_SKSSQField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_TBRQ
        {
            get
            {
                return this.sB_FLZLE_TBRQField;
            }
            set
            {
                this.sB_FLZLE_TBRQField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_NSRMC
        {
            get
            {
                return this.sB_FLZLE_NSRMCField;
            }
            set
            {
                this.sB_FLZLE_NSRMCField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ReliefDeductionDetail
    {
        private string sB_FLZLE_SBDKDJXSE_LCField;

        private string sB_FLZLE_SBDKDJXSE_FSField;

        private string sB_FLZLE_SBDKDJXSE_JEField;

        private string sB_FLZLE_SBDKDJXSE_SEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_SBDKDJXSE_LC
        {
            get
            {
                return this.sB_FLZLE_SBDKDJXSE_LCField;
            }
            set
            {
                this.sB_FLZLE_SBDKDJXSE_LCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_SBDKDJXSE_FS
        {
            get
            {
                return this.sB_FLZLE_SBDKDJXSE_FSField;
            }
            set
            {
                this.sB_FLZLE_SBDKDJXSE_FSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_SBDKDJXSE_JE
        {
            get
            {
                return this.sB_FLZLE_SBDKDJXSE_JEField;
            }
            set
            {
                this.sB_FLZLE_SBDKDJXSE_JEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_SBDKDJXSE_SE
        {
            get
            {
                return this.sB_FLZLE_SBDKDJXSE_SEField;
            }
            set
            {
                this.sB_FLZLE_SBDKDJXSE_SEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ReliefInputTaxDetail
    {
        private string sB_FLZLE_JXSEZCE_LCField;

        private string sB_FLZLE_JXSEZCE_SEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_JXSEZCE_LC
        {
            get
            {
                return this.sB_FLZLE_JXSEZCE_LCField;
            }
            set
            {
                this.sB_FLZLE_JXSEZCE_LCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_JXSEZCE_SE
        {
            get
            {
                return this.sB_FLZLE_JXSEZCE_SEField;
            }
            set
            {
                this.sB_FLZLE_JXSEZCE_SEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ReliefDeferredDetail
    {
        private string sB_FLZLE_DDKJXSE_LCField;

        private string sB_FLZLE_DDKJXSE_FSField;

        private string sB_FLZLE_DDKJXSE_JEField;

        private string sB_FLZLE_DDKJXSE_SEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_DDKJXSE_LC
        {
            get
            {
                return this.sB_FLZLE_DDKJXSE_LCField;
            }
            set
            {
                this.sB_FLZLE_DDKJXSE_LCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_DDKJXSE_FS
        {
            get
            {
                return this.sB_FLZLE_DDKJXSE_FSField;
            }
            set
            {
                this.sB_FLZLE_DDKJXSE_FSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_DDKJXSE_JE
        {
            get
            {
                return this.sB_FLZLE_DDKJXSE_JEField;
            }
            set
            {
                this.sB_FLZLE_DDKJXSE_JEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_DDKJXSE_SE
        {
            get
            {
                return this.sB_FLZLE_DDKJXSE_SEField;
            }
            set
            {
                this.sB_FLZLE_DDKJXSE_SEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ReliefOtherDetail
    {
        private string sB_FLZLE_QT_LCField;

        private string sB_FLZLE_QT_FSField;

        private string sB_FLZLE_QT_JEField;

        private string sB_FLZLE_QT_SEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_QT_LC
        {
            get
            {
                return this.sB_FLZLE_QT_LCField;
            }
            set
            {
                this.sB_FLZLE_QT_LCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_QT_FS
        {
            get
            {
                return this.sB_FLZLE_QT_FSField;
            }
            set
            {
                this.sB_FLZLE_QT_FSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_QT_JE
        {
            get
            {
                return this.sB_FLZLE_QT_JEField;
            }
            set
            {
                this.sB_FLZLE_QT_JEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZLE_QT_SE
        {
            get
            {
                return this.sB_FLZLE_QT_SEField;
            }
            set
            {
                this.sB_FLZLE_QT_SEField = value;
            }
        }
    }
}
