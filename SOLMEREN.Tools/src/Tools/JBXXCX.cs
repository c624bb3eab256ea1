namespace Tools {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_REQUEST {
        private string nSRSBHField;
        private T_REQUESTMXXX[] nSRJBXXField;
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("MXXX", IsNullable=false)]
        public T_REQUESTMXXX[] NSRJBXX {
            get {
                return this.nSRJBXXField;
            }
            set {
                this.nSRJBXXField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_REQUESTMXXX {
        private string cODEField;
        private string vALUEField;
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }

        public string VALUE {
            get {
                return this.vALUEField;
            }
            set {
                this.vALUEField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("JBXXCX", Namespace="", IsNullable=false)]
    public class T_JBXXCX {
        private string nSRSBHField;
        private string cXJGField;
        private string cWYYField;
        private T_JBXXCXMXXX[] mXXXSField;
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }

        public string CXJG {
            get {
                return this.cXJGField;
            }
            set {
                this.cXJGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CWYY {
            get {
                return this.cWYYField;
            }
            set {
                this.cWYYField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("MXXX", IsNullable=false)]
        public T_JBXXCXMXXX[] MXXXS {
            get {
                return this.mXXXSField;
            }
            set {
                this.mXXXSField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_JBXXCXMXXX {
        private string cODEField;
        private string vALUEField;
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }

        public string VALUE {
            get {
                return this.vALUEField;
            }
            set {
                this.vALUEField = value;
            }
        }
    }
}
