namespace milera.common.TY11Request {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_REQUEST {
        
        private string nSRSBHField;
        
        private T_REQUESTMXXX[] nSRJBXXField;

        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("NSRJBXX")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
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
}
