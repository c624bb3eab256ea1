namespace milera.common.cktssb_ysbResponse
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SBSLRES", Namespace="", IsNullable=false)]
    public class T_SBSLRES {
        
        private string fILENAMEField;
        
        private string rESULTCODEField;
        
        private string rESULTINFOField;
        
        /// <remarks/>
        public string FILENAME {
            get {
                return this.fILENAMEField;
            }
            set {
                this.fILENAMEField = value;
            }
        }
        
        /// <remarks/>
        public string RESULTCODE {
            get {
                return this.rESULTCODEField;
            }
            set {
                this.rESULTCODEField = value;
            }
        }
        
        /// <remarks/>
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
