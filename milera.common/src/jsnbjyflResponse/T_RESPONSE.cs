namespace milera.common.jsnbjyflResponse {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RESPONSE", Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class T_RESPONSE {
        
        private string jSZTField;
        
        private string jSXXField;
        
        [System.Xml.Serialization.XmlElementAttribute("JSZT")]
        public string ProcessStatus {
            get {
                return this.jSZTField;
            }
            set {
                this.jSZTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JSXX")]
        public string ProcessMessage {
            get {
                return this.jSXXField;
            }
            set {
                this.jSXXField = value;
            }
        }
    }
}
