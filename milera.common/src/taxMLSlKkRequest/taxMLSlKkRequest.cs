namespace milera.common.taxMLSlKkRequest {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("KKXX", Namespace="", IsNullable=false)]
    public class T_KKXX {
        
        private string nSRSBHField;
        
        private T_KKXXKKS kKSField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KKS")]
        public T_KKXXKKS KKS {
            get {
                return this.kKSField;
            }
            set {
                this.kKSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class T_KKXXKKS {
        
        private T_KKXXKKSKK[] kkField;
        
        private T_KKXXKKSYJ[] yjField;
        
        [System.Xml.Serialization.XmlElementAttribute("KK")]
        public T_KKXXKKSKK[] KK {
            get {
                return this.kkField;
            }
            set {
                this.kkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YJ")]
        public T_KKXXKKSYJ[] YJ {
            get {
                return this.yjField;
            }
            set {
                this.yjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_KKXXKKSKK {
        
        private string sBWJField;
        
        private string sBZLField;
        
        private double jeField;
        
        private YH kKYHField;
        
        [System.Xml.Serialization.XmlElementAttribute("SBWJ")]
        public string SBWJ {
            get {
                return this.sBWJField;
            }
            set {
                this.sBWJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZL")]
        public string SBZL {
            get {
                return this.sBZLField;
            }
            set {
                this.sBZLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JE")]
        public double JE {
            get {
                return this.jeField;
            }
            set {
                this.jeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KKYH")]
        public YH KKYH {
            get {
                return this.kKYHField;
            }
            set {
                this.kKYHField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class YH {
        
        private string yHZLField;
        
        private string yHDMField;
        
        private string yHZHField;
        
        [System.Xml.Serialization.XmlElementAttribute("YHZL")]
        public string YHZL {
            get {
                return this.yHZLField;
            }
            set {
                this.yHZLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YHDM")]
        public string YHDM {
            get {
                return this.yHDMField;
            }
            set {
                this.yHDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YHZH")]
        public string YHZH {
            get {
                return this.yHZHField;
            }
            set {
                this.yHZHField = value;
            }
        }
    }
}
