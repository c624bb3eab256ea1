namespace belbelix.common._SB07hdxxCxRequest {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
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
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        public string SSSQ {
            get {
                return this.sSSQField;
            }
            set {
                this.sSSQField = value;
            }
        }
        
        public string SBZLCODE {
            get {
                return this.sBZLCODEField;
            }
            set {
                this.sBZLCODEField = value;
            }
        }
        
        public string SSSQQ {
            get {
                return this.sSSQQField;
            }
            set {
                this.sSSQQField = value;
            }
        }
        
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
