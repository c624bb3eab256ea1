namespace milera.common.sbfkxxResponse
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SBFKXX", Namespace="", IsNullable=false)]
    public class T_SBFKXX {
        private string taxpayerIdField;
        
        private string taxOfficeNameField;
        
        private string declareTimeField;
        
        private string transactionNoField;
        
        private PaymentDetail paymentDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("SBSJ")]
        public string SBSJ {
            get {
                return this.declareTimeField;
            }
            set {
                this.declareTimeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("SBFK")]
        public PaymentDetail SBFK {
            get {
                return this.paymentDetailField;
            }
            set {
                this.paymentDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PaymentDetail {
        private string declareFormField;
        
        private string taxTypeField;
        
        private double sBSEField;
        
        private string paymentCodeField;
        
        private string paymentInfoField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("FKDM")]
        public string FKDM {
            get {
                return this.paymentCodeField;
            }
            set {
                this.paymentCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FKXX")]
        public string FKXX {
            get {
                return this.paymentInfoField;
            }
            set {
                this.paymentInfoField = value;
            }
        }
    }
}
