namespace ElvaBex.Common.AM07Request {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public partial class T_REQUEST {
        
        private string yHMField;
        
        private string yHMMField;

        private string tOKENIDField;
        
        /// <remarks/>
        public string YHM {
            get {
                return this.yHMField;
            }
            set {
                this.yHMField = value;
            }
        }
        
        /// <remarks/>
        public string YHMM {
            get {
                return this.yHMMField;
            }
            set {
                this.yHMMField = value;
            }
        }

        /// <remarks/>
        public string TOKENID {
            get {
                return this.tOKENIDField;
            }
            set {
                this.tOKENIDField = value;
            }
        }
    }
}
