namespace milera.common.sbhzxxResponse
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SBHZXX", Namespace="", IsNullable=false)]
    public class T_SBHZXX {
        private string taxpayerIdField;
        
        private string taxpayerNameField;
        
        private string taxOfficeNameField;
        
        private string submitTimeField;
        
        private string processTimeField;
        
        private string transactionNoField;
        
        private string passwordField;
        
        private string dZYZDataField;
        
        private SummaryDetail summaryDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRMC")]
        public string NSRMC {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SWJGMC")]
        public string SWJGMC {
            get {
                return this.taxOfficeNameField;
            }
            set {
                this.taxOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBFSSJ")]
        public string SBFSSJ {
            get {
                return this.submitTimeField;
            }
            set {
                this.submitTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBCLSJ")]
        public string SBCLSJ {
            get {
                return this.processTimeField;
            }
            set {
                this.processTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JYLSH")]
        public string JYLSH {
            get {
                return this.transactionNoField;
            }
            set {
                this.transactionNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JMM")]
        public string JMM {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string DZYZData {
            get {
                return this.dZYZDataField;
            }
            set {
                this.dZYZDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBHZ")]
        public SummaryDetail SBHZ {
            get {
                return this.summaryDetailField;
            }
            set {
                this.summaryDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SummaryDetail {
        private string declareFormField;
        
        private string taxTypeField;
        
        private double sBSEField;
        
        private string tipInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("SBWJ")]
        public string SBWJ {
            get {
                return this.declareFormField;
            }
            set {
                this.declareFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZL")]
        public string SBZL {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
        
        public double SBSE {
            get {
                return this.sBSEField;
            }
            set {
                this.sBSEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TSXX")]
        public string TSXX {
            get {
                return this.tipInfoField;
            }
            set {
                this.tipInfoField = value;
            }
        }
    }
}
