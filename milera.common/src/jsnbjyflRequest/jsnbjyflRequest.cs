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
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZLDM")]
        public string SBZLDM {
            get {
                return this.sBZLDMField;
            }
            set {
                this.sBZLDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSQQ")]
        public string SSQQ {
            get {
                return this.sSQQField;
            }
            set {
                this.sSQQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSQZ")]
        public string SSQZ {
            get {
                return this.sSQZField;
            }
            set {
                this.sSQZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NBJYFLXX")]
        public TransactionCategoryItem[] NBJYFLXX {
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
        public string jyid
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
        public double jycs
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
