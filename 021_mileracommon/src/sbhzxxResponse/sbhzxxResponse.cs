namespace milera.common.sbhzxxResponse
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SBHZXX", Namespace="", IsNullable=false)]
    public class SummaryInfoResponse {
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
        public string TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SWJGMC")]
        public string TaxOfficeName {
            get {
                return this.taxOfficeNameField;
            }
            set {
                this.taxOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBFSSJ")]
        public string SubmitTime {
            get {
                return this.submitTimeField;
            }
            set {
                this.submitTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBCLSJ")]
        public string ProcessTime {
            get {
                return this.processTimeField;
            }
            set {
                this.processTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JYLSH")]
        public string TransactionNo {
            get {
                return this.transactionNoField;
            }
            set {
                this.transactionNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JMM")]
        public string Password {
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
        public SummaryDetail SummaryDetail {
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
        public string DeclareForm {
            get {
                return this.declareFormField;
            }
            set {
                this.declareFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZL")]
        public string TaxType {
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
        public string TipInfo {
            get {
                return this.tipInfoField;
            }
            set {
                this.tipInfoField = value;
            }
        }
    }
}
