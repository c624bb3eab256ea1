namespace milera.common.nsrjbxxUpdateResponse {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("JBXXGX", Namespace="", IsNullable=false)]
    public partial class TaxpayerInfoUpdateResponse {
        
        private string nSRSBHField;
        
        private string gXJGField;
        
        private string cWYYField;
        
        private string fKSJField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GXJG")]
        public string UpdateResult {
            get {
                return this.gXJGField;
            }
            set {
                this.gXJGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CWYY")]
        public string ErrorReason {
            get {
                return this.cWYYField;
            }
            set {
                this.cWYYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FKSJ")]
        public string FeedbackTime {
            get {
                return this.fKSJField;
            }
            set {
                this.fKSJField = value;
            }
        }
    }
}
