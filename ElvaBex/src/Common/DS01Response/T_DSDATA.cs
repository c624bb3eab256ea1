namespace ElvaBex.Common.DS01Response {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DSDATA", Namespace="", IsNullable=false)]
    public partial class T_DSDATA {
        
        private string xFSField;
        
        private string zZSField;
        
        private string gSNSRMCField;
        
        private string gSNSRSBHField;
        
        /// <remarks/>
        public string XFS {
            get {
                return this.xFSField;
            }
            set {
                this.xFSField = value;
            }
        }
        
        /// <remarks/>
        public string ZZS {
            get {
                return this.zZSField;
            }
            set {
                this.zZSField = value;
            }
        }
        
        /// <remarks/>
        public string GSNSRMC {
            get {
                return this.gSNSRMCField;
            }
            set {
                this.gSNSRMCField = value;
            }
        }
        
        /// <remarks/>
        public string GSNSRSBH {
            get {
                return this.gSNSRSBHField;
            }
            set {
                this.gSNSRSBHField = value;
            }
        }
    }
}
