namespace milera.common.sbslcgResponse
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("dzhz", Namespace="", IsNullable=false)]
    public class T_dzhz {
        private string businessIDField;
        
        private string passwordField;
        
        private string taxpayerIdField;
        
        private string taxpayerNameField;
        
        private string createTimeField;
        
        private string taxOfficeCodeField;
        
        private string transactionInfoField;
        
        private string taxOfficeNameField;
        
        private string dzyzDataField;
        
        public string businessID {
            get {
                return this.businessIDField;
            }
            set {
                this.businessIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmm")]
        public string jmm {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        public string createTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgdm")]
        public string swjgdm {
            get {
                return this.taxOfficeCodeField;
            }
            set {
                this.taxOfficeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jyslxx")]
        public string jyslxx {
            get {
                return this.transactionInfoField;
            }
            set {
                this.transactionInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgMc")]
        public string swjgMc {
            get {
                return this.taxOfficeNameField;
            }
            set {
                this.taxOfficeNameField = value;
            }
        }
        
        public string dzyzData {
            get {
                return this.dzyzDataField;
            }
            set {
                this.dzyzDataField = value;
            }
        }
    }
}
