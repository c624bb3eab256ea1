namespace milera.common {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("swdjb2006Zjgxx")]
    public class TaxRegProfessionalAgency {
        
        private string agencyNameField;
        
        private string agencyTaxpayerIdField;
        
        private string agencyAddressField;
        
        private string agencyBusinessScopeField;
        
        private string agencyLegalRepNameField;
        
        private string agencyPhoneField;
        
        private string agencyPostCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("zjgNsrmc")]
        public string AgencyName {
            get {
                return this.agencyNameField;
            }
            set {
                this.agencyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjgNsrsbh")]
        public string AgencyTaxpayerId {
            get {
                return this.agencyTaxpayerIdField;
            }
            set {
                this.agencyTaxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjgDz")]
        public string AgencyAddress {
            get {
                return this.agencyAddressField;
            }
            set {
                this.agencyAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjgJyfw")]
        public string AgencyBusinessScope {
            get {
                return this.agencyBusinessScopeField;
            }
            set {
                this.agencyBusinessScopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjgFddbrxm")]
        public string AgencyLegalRepName {
            get {
                return this.agencyLegalRepNameField;
            }
            set {
                this.agencyLegalRepNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjgDhhm")]
        public string AgencyPhone {
            get {
                return this.agencyPhoneField;
            }
            set {
                this.agencyPhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjgYzbm")]
        public string AgencyPostCode {
            get {
                return this.agencyPostCodeField;
            }
            set {
                this.agencyPostCodeField = value;
            }
        }
    }
}
