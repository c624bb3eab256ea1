namespace milera.common.jkpz_dyjkpzReques {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public partial class T_REQUEST {
        
        private string nSRSBHField;
        
        private string[] sPHMSField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SPHMS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SPHM", IsNullable=false)]
        public string[] ItemNumbers {
            get {
                return this.sPHMSField;
            }
            set {
                this.sPHMSField = value;
            }
        }
    }
}
