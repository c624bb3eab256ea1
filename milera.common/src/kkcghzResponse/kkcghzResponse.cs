namespace milera.common.kkcghzResponse {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("KKHZXX", IsNullable = false)]
    public partial class T_KKHZXX {
        
        private string nSRSBHField;
        
        private string nSRMCField;
        
        private string sWJGMCField;
        
        private string yHDMField;
        
        private string yHZHField;
        
        private string kKFSSJField;
        
        private string kKCLSJField;
        
        private string jYLSHField;
        
        private string dZYZDataField;
        
        private DeductionSummaryDetail kKHZField;
        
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
        public string NSRMC {
            get {
                return this.nSRMCField;
            }
            set {
                this.nSRMCField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("KKFSSJ")]
        public string KKFSSJ {
            get {
                return this.kKFSSJField;
            }
            set {
                this.kKFSSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KKCLSJ")]
        public string KKCLSJ {
            get {
                return this.kKCLSJField;
            }
            set {
                this.kKCLSJField = value;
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
        
        public string DZYZData {
            get {
                return this.dZYZDataField;
            }
            set {
                this.dZYZDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KKHZ")]
        public DeductionSummaryDetail KKHZ {
            get {
                return this.kKHZField;
            }
            set {
                this.kKHZField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeductionSummaryDetail {
        
        private string sBWJField;
        
        private string sBZLField;
        
        private string tSXXField;
        
        private DeductionSummaryAmounts kKQKField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("TSXX")]
        public string TSXX {
            get {
                return this.tSXXField;
            }
            set {
                this.tSXXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KKQK")]
        public DeductionSummaryAmounts KKQK {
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
    public partial class DeductionSummaryAmounts {
        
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
