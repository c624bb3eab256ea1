namespace ElvaBex.Common.AM01Request {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public partial class T_REQUEST {
        
        private string yHBHField;
        
        private string pASSWORDField;
        
        private string iSJYField;
        
        private string solmeRen4000VERField;
        
        private string renvaNexVERField;

        private string cLIENTLOGINTIMEField;
        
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
        public string PASSWORD {
            get {
                return this.pASSWORDField;
            }
            set {
                this.pASSWORDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ISJY {
            get {
                return this.iSJYField;
            }
            set {
                this.iSJYField = value;
            }
        }
        
        /// <remarks/>
        public string SOLMEREN4000VER {
            get {
                return this.solmeRen4000VERField;
            }
            set {
                this.solmeRen4000VERField = value;
            }
        }
        
        /// <remarks/>
        public string RENVANEXVER {
            get {
                return this.renvaNexVERField;
            }
            set {
                this.renvaNexVERField = value;
            }
        }

        /// <remarks/>
        public string CLIENTLOGINTIME {
            get {
                return this.cLIENTLOGINTIMEField;
            }
            set {
                this.cLIENTLOGINTIMEField = value;
            }
        }
    }
}
