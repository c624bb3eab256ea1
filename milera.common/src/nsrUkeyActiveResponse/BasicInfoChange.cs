namespace milera.common.nsrUkeyActiveResponse
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute("JBXXBD", Namespace="", IsNullable=false)]
    public class BasicInfoChange {
        private string taxpayerIdField;
        
        private string uSERIDField;
        
        private string changeResultField;
        
        private string errorReasonField;
        
        private string paymentTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }

        public string USERID {
            get {
                return this.uSERIDField;
            }
            set {
                this.uSERIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BDJG")]
        public string ChangeResult {
            get {
                return this.changeResultField;
            }
            set {
                this.changeResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CWYY")]
        public string ErrorReason {
            get {
                return this.errorReasonField;
            }
            set {
                this.errorReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FKSJ")]
        public string PaymentTime {
            get {
                return this.paymentTimeField;
            }
            set {
                this.paymentTimeField = value;
            }
        }
    }
}
