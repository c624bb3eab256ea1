namespace ElvaBex.Common.AM03Request {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public partial class T_REQUEST {
        
        private string yHBHField;
        
        private string yHMCField;
        
        private string pASSWORDField;
        
        private string sALTField;
        
        private string yHSJField;
        
        private string yHYXField;
        
        private string zCIPField;
        
        private string yHTXField;
        
        private string yHZMField;
        
        private string cZLXField;
        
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
        public string YHMC {
            get {
                return this.yHMCField;
            }
            set {
                this.yHMCField = value;
            }
        }
        
        /// <remarks/>
        public string PASSWORD {
            get {
                return this.pASSWORDField;
            }
            set {
                this.pASSWORDField = value;
            }
        }
        
        /// <remarks/>
        public string SALT {
            get {
                return this.sALTField;
            }
            set {
                this.sALTField = value;
            }
        }
        
        /// <remarks/>
        public string YHSJ {
            get {
                return this.yHSJField;
            }
            set {
                this.yHSJField = value;
            }
        }
        
        /// <remarks/>
        public string YHYX {
            get {
                return this.yHYXField;
            }
            set {
                this.yHYXField = value;
            }
        }
        
        /// <remarks/>
        public string ZCIP {
            get {
                return this.zCIPField;
            }
            set {
                this.zCIPField = value;
            }
        }
        
        /// <remarks/>
        public string YHTX {
            get {
                return this.yHTXField;
            }
            set {
                this.yHTXField = value;
            }
        }
        
        /// <remarks/>
        public string YHZM {
            get {
                return this.yHZMField;
            }
            set {
                this.yHZMField = value;
            }
        }
        
        /// <remarks/>
        public string CZLX {
            get {
                return this.cZLXField;
            }
            set {
                this.cZLXField = value;
            }
        }
    }
}
