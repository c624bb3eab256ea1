namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PayableRow
    {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncwjsField;
        
        private bool ncwjsFieldSpecified;
        
        private double bnyjs1Field;
        
        private bool bnyjs1FieldSpecified;
        
        private double bnyjsField;
        
        private bool bnyjsFieldSpecified;
        
        private double nmmjsField;
        
        private bool nmmjsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ewbhxh
        {
            get
            {
                return this.ewbhxhField;
            }
            set
            {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xmmc
        {
            get
            {
                return this.xmmcField;
            }
            set
            {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ncwjs
        {
            get
            {
                return this.ncwjsField;
            }
            set
            {
                this.ncwjsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncwjsSpecified
        {
            get
            {
                return this.ncwjsFieldSpecified;
            }
            set
            {
                this.ncwjsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnyjs1
        {
            get
            {
                return this.bnyjs1Field;
            }
            set
            {
                this.bnyjs1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnyjs1Specified
        {
            get
            {
                return this.bnyjs1FieldSpecified;
            }
            set
            {
                this.bnyjs1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double bnyjs
        {
            get
            {
                return this.bnyjsField;
            }
            set
            {
                this.bnyjsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnyjsSpecified
        {
            get
            {
                return this.bnyjsFieldSpecified;
            }
            set
            {
                this.bnyjsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double nmmjs
        {
            get
            {
                return this.nmmjsField;
            }
            set
            {
                this.nmmjsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nmmjsSpecified
        {
            get
            {
                return this.nmmjsFieldSpecified;
            }
            set
            {
                this.nmmjsFieldSpecified = value;
            }
        }
    }
}
