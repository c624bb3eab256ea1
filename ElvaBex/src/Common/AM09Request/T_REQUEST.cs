namespace ElvaBex.Common.AM09Request {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public partial class T_REQUEST {
        
        private string yHBHField;
        
        private string nSRSBHField;
        
        private string xXBHField;
        
        private string xXZTField;
        
        /// <remarks/>
        public string YHBH {
            get {
                return this.yHBHField;
            }
            set {
                this.yHBHField = value;
            }
        }
        
        /// <remarks/>
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        /// <remarks/>
        public string XXBH {
            get {
                return this.xXBHField;
            }
            set {
                this.xXBHField = value;
            }
        }
        
        /// <remarks/>
        public string XXZT {
            get {
                return this.xXZTField;
            }
            set {
                this.xXZTField = value;
            }
        }
    }
}
