namespace milera.common.GZ01hdxxCxRequest {
    using System.Xml.Serialization;
    
    
    /// REQUEST 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_REQUEST {
        
        private string nSRSBHField;
        
        private string sSSQField;
        
        private string sBZLCODEField;
        
        private string sSSQQField;
        
        private string sSSQZField;
        
        /// NSRSBH
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        /// SSSQ
        public string SSSQ {
            get {
                return this.sSSQField;
            }
            set {
                this.sSSQField = value;
            }
        }
        
        /// SBZLCODE
        public string SBZLCODE {
            get {
                return this.sBZLCODEField;
            }
            set {
                this.sBZLCODEField = value;
            }
        }
        
        /// SSSQQ
        public string SSSQQ {
            get {
                return this.sSSQQField;
            }
            set {
                this.sSSQQField = value;
            }
        }
        
        /// SSSQZ
        public string SSSQZ {
            get {
                return this.sSSQZField;
            }
            set {
                this.sSSQZField = value;
            }
        }
    }
}
