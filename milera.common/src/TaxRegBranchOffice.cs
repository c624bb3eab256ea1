namespace milera.common {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("swdjb2006Fzjgxx")]
    public class TaxRegBranchOffice {
        
        private string branchTaxpayerNameField;
        
        private string branchAddressField;
        
        private string branchTaxpayerIdField;
        
        private string branchPhoneField;
        
        [System.Xml.Serialization.XmlElementAttribute("fzjgNsrmc")]
        public string BranchTaxpayerName {
            get {
                return this.branchTaxpayerNameField;
            }
            set {
                this.branchTaxpayerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fzjgDz")]
        public string BranchAddress {
            get {
                return this.branchAddressField;
            }
            set {
                this.branchAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fzjgNsrsbh")]
        public string BranchTaxpayerId {
            get {
                return this.branchTaxpayerIdField;
            }
            set {
                this.branchTaxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fzjgDhhm")]
        public string BranchPhone {
            get {
                return this.branchPhoneField;
            }
            set {
                this.branchPhoneField = value;
            }
        }
    }
}
