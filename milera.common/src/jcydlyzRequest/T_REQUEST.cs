namespace milera.common.jcydlyzRequest {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_REQUEST {
        
        private string jCYDMField;
        
        private string pASSWORDField;
        
        private string jCNSRSBHField;
        
        [System.Xml.Serialization.XmlElementAttribute("JCYDM")]
        public string VerificationCode {
            get {
                return this.jCYDMField;
            }
            set {
                this.jCYDMField = value;
            }
        }
        
        public string PASSWORD {
            get {
                return this.pASSWORDField;
            }
            set {
                this.pASSWORDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JCNSRSBH")]
        public string VerifiedTaxpayerId {
            get {
                return this.jCNSRSBHField;
            }
            set {
                this.jCNSRSBHField = value;
            }
        }
    }
}
