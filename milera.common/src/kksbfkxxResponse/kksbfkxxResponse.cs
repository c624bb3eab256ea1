namespace milera.common.kksbfkxxResponse {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("KKFKXX", IsNullable = false)]
    public partial class T_KKFKXX {
        
        private string nSRSBHField;
        
        private string sWJGMCField;
        
        private string yHDMField;
        
        private string yHZHField;
        
        private string kKSJField;
        
        private string jYLSHField;
        
        private DeductionFeedbackDetail kKFKField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SWJGMC")]
        public string SWJGMC {
            get {
                return this.sWJGMCField;
            }
            set {
                this.sWJGMCField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KKSJ")]
        public string KKSJ {
            get {
                return this.kKSJField;
            }
            set {
                this.kKSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JYLSH")]
        public string JYLSH {
            get {
                return this.jYLSHField;
            }
            set {
                this.jYLSHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KKFK")]
        public DeductionFeedbackDetail KKFK {
            get {
                return this.kKFKField;
            }
            set {
                this.kKFKField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeductionFeedbackDetail {
        
        private string sBWJField;
        
        private string sBZLField;
        
        private string sBFKYZMField;
        
        private string fKDMField;
        
        private string fKXXField;
        
        private DeductionFeedbackAmounts kKQKField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("SBFKYZM")]
        public string SBFKYZM {
            get {
                return this.sBFKYZMField;
            }
            set {
                this.sBFKYZMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FKDM")]
        public string FKDM {
            get {
                return this.fKDMField;
            }
            set {
                this.fKDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FKXX")]
        public string FKXX {
            get {
                return this.fKXXField;
            }
            set {
                this.fKXXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KKQK")]
        public DeductionFeedbackAmounts KKQK {
            get {
                return this.kKQKField;
            }
            set {
                this.kKQKField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeductionFeedbackAmounts {
        
        private string ztField;
        
        private double zJEField;
        
        private double kKJEField;
        
        private double wJJEField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZT")]
        public string ZT {
            get {
                return this.ztField;
            }
            set {
                this.ztField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZJE")]
        public double ZJE {
            get {
                return this.zJEField;
            }
            set {
                this.zJEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KKJE")]
        public double KKJE {
            get {
                return this.kKJEField;
            }
            set {
                this.kKJEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WJJE")]
        public double WJJE {
            get {
                return this.wJJEField;
            }
            set {
                this.wJJEField = value;
            }
        }
    }
}
