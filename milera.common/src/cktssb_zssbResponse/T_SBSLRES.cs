namespace milera.common.cktssb_zssbResponse {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SBSLRES", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_SBSLRES {
        
        private string fILENAMEField;
        
        private string rESULTCODEField;
        
        private string rESULTINFOField;
        
        public string FILENAME {
            get {
                return this.fILENAMEField;
            }
            set {
                this.fILENAMEField = value;
            }
        }
        
        public string RESULTCODE {
            get {
                return this.rESULTCODEField;
            }
            set {
                this.rESULTCODEField = value;
            }
        }
        
        public string RESULTINFO {
            get {
                return this.rESULTINFOField;
            }
            set {
                this.rESULTINFOField = value;
            }
        }
    }
}
