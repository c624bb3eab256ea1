namespace milera.common.jkpz_cxdtpzspmxRequest {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_REQUEST {
        
        private string jKPZXHField;
        
        [System.Xml.Serialization.XmlElementAttribute("JKPZXH")]
        public string ConfigSerialNo {
            get {
                return this.jKPZXHField;
            }
            set {
                this.jKPZXHField = value;
            }
        }
    }
}
