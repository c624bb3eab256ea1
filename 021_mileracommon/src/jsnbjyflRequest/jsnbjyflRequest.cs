namespace milera.common.jsnbjyflRequest {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public partial class T_REQUEST {
        
        private string nSRSBHField;
        
        private string sBZLDMField;
        
        private string sSQQField;
        
        private string sSQZField;
        
        private TransactionCategoryItem[] nBJYFLXXField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZLDM")]
        public string DeclarationTypeCode {
            get {
                return this.sBZLDMField;
            }
            set {
                this.sBZLDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSQQ")]
        public string PeriodFrom {
            get {
                return this.sSQQField;
            }
            set {
                this.sSQQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSQZ")]
        public string PeriodTo {
            get {
                return this.sSQZField;
            }
            set {
                this.sSQZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NBJYFLXX")]
        public TransactionCategoryItem[] TransactionCategories {
            get {
                return this.nBJYFLXXField;
            }
            set {
                this.nBJYFLXXField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransactionCategoryItem
    {

        private string jyidField;

        private double jycsField;

        private bool jycsFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("jyid")]
        public string TransactionId
        {
            get
            {
                return this.jyidField;
            }
            set
            {
                this.jyidField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jycs")]
        public double TransactionCount
        {
            get
            {
                return this.jycsField;
            }
            set
            {
                this.jycsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jycsSpecified
        {
            get
            {
                return this.jycsFieldSpecified;
            }
            set
            {
                this.jycsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionCountSpecified
        {
            get
            {
                return this.jycsFieldSpecified;
            }
            set
            {
                this.jycsFieldSpecified = value;
            }
        }
    }
}
