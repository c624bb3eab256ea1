namespace milera.common {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute("GZSBJSXX", Namespace="", IsNullable=false)]
    public class T_GZSBJSXX {
        
        private string nSRSBHField;
        
        private string nSRMCField;
        
        private string sBWJField;
        
        private string sBZLField;
        
        private string sSQQField;
        
        private string sSQZField;
        
        private string yBTSEField;
        
        private string wJSEField;
        
        private string yJSEField;
        
        private string zNJField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRMC")]
        public string TaxpayerName {
            get {
                return this.nSRMCField;
            }
            set {
                this.nSRMCField = value;
            }
        }
        
        public string SBWJ {
            get {
                return this.sBWJField;
            }
            set {
                this.sBWJField = value;
            }
        }
        
        public string SBZL {
            get {
                return this.sBZLField;
            }
            set {
                this.sBZLField = value;
            }
        }
        
        public string SSQQ {
            get {
                return this.sSQQField;
            }
            set {
                this.sSQQField = value;
            }
        }
        
        public string SSQZ {
            get {
                return this.sSQZField;
            }
            set {
                this.sSQZField = value;
            }
        }
        
        public string YBTSE {
            get {
                return this.yBTSEField;
            }
            set {
                this.yBTSEField = value;
            }
        }
        
        public string WJSE {
            get {
                return this.wJSEField;
            }
            set {
                this.wJSEField = value;
            }
        }
        
        public string YJSE {
            get {
                return this.yJSEField;
            }
            set {
                this.yJSEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZNJ")]
        public string LateFee {
            get {
                return this.zNJField;
            }
            set {
                this.zNJField = value;
            }
        }
    }
}
