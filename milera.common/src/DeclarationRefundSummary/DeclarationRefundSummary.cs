namespace milera.common.sbzfcghzr
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SBZFHZXX", Namespace="", IsNullable=false)]
    public class T_SBZFHZXX {
        private string taxpayerIdField;
        
        private string taxpayerNameField;
        
        private string taxOfficeNameField;
        
        private string submitTimeField;
        
        private string processTimeField;
        
        private string transactionNoField;
        
        private string dZYZDataField;
        
        private RefundSummaryDetail refundSummaryField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("SBZFFSSJ")]
        public string SBZFFSSJ {
            get {
                return this.submitTimeField;
            }
            set {
                this.submitTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZFCLSJ")]
        public string SBZFCLSJ {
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
        
        public string DZYZData {
            get {
                return this.dZYZDataField;
            }
            set {
                this.dZYZDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZFHZ")]
        public RefundSummaryDetail SBZFHZ {
            get {
                return this.refundSummaryField;
            }
            set {
                this.refundSummaryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RefundSummaryDetail {
        private string declareFormField;
        
        private string taxTypeField;
        
        private string declareTimeField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("SBSJ")]
        public string SBSJ {
            get {
                return this.declareTimeField;
            }
            set {
                this.declareTimeField = value;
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
