namespace milera.common.getLsxxRequest {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("SHREQUEST", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_REQUEST {
        
        private string nSRSBHField;
        
        private string sSQQField;
        
        private string sSQZField;
        
        private string sBZLDMField;
        
        private T_REQUESTPARAMLIST[] pARAMLISTField;
        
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
        public string SSQQ {
            get {
                return this.sSQQField;
            }
            set {
                this.sSQQField = value;
            }
        }
        
        /// <remarks/>
        public string SSQZ {
            get {
                return this.sSQZField;
            }
            set {
                this.sSQZField = value;
            }
        }
        
        /// <remarks/>
        public string SBZLDM {
            get {
                return this.sBZLDMField;
            }
            set {
                this.sBZLDMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PARAMLIST")]
        public T_REQUESTPARAMLIST[] PARAMLIST {
            get {
                return this.pARAMLISTField;
            }
            set {
                this.pARAMLISTField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_REQUESTPARAMLIST {
        
        private string cODEField;
        
        private string vALUEField;
        
        /// <remarks/>
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        /// <remarks/>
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
