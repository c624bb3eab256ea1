namespace milera.common.jkpz_cxspxxReponse {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RESPONSE", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_RESPONSE {
        
        private T_RESPONSESPXX[] sPXXSField;
        
        [System.Xml.Serialization.XmlArrayAttribute("SPXXS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SPXX", IsNullable=false)]
        public T_RESPONSESPXX[] SPXXS {
            get {
                return this.sPXXSField;
            }
            set {
                this.sPXXSField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_RESPONSESPXX {
        private string sPHMField;
        
        private string nSRSBHField;
        
        private string nSRMCField;
        
        private string nSRSWJGDMField;
        
        private string nSRSWJGMCField;
        
        private string sSSQ_QField;
        
        private string sSSQ_ZField;
        
        private double slField;
        
        private double kSSLField;
        
        private string jKSJField;
        
        private double sJJEField;
        
        private string zSXMDMField;
        
        private string zSXMMCField;
        
        private string zSPMDMField;
        
        private string zSPMMCField;
        
        private string jYLXDMField;
        
        private string jYLXMCField;
        
        private string pZZLDMField;
        
        private string pZZLMCField;
        
        private string yHZHField;
        
        private string bzField;
        
        private string wSPZHField;
        
        private string zSSWJGDMField;
        
        private string zSSWJGMCField;

        private string wSZKJSJField;
        
        private T_RESPONSESPXXDYMX[] dYMXSField;
        
        [System.Xml.Serialization.XmlElementAttribute("SPHM")]
        public string SPHM {
            get {
                return this.sPHMField;
            }
            set {
                this.sPHMField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSWJGDM")]
        public string NSRSWJGDM {
            get {
                return this.nSRSWJGDMField;
            }
            set {
                this.nSRSWJGDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSWJGMC")]
        public string NSRSWJGMC {
            get {
                return this.nSRSWJGMCField;
            }
            set {
                this.nSRSWJGMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSSQ_Q")]
        public string SSSQ_Q {
            get {
                return this.sSSQ_QField;
            }
            set {
                this.sSSQ_QField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSSQ_Z")]
        public string SSSQ_Z {
            get {
                return this.sSSQ_ZField;
            }
            set {
                this.sSSQ_ZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SL")]
        public double SL {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KSSL")]
        public double KSSL {
            get {
                return this.kSSLField;
            }
            set {
                this.kSSLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JKSJ")]
        public string JKSJ {
            get {
                return this.jKSJField;
            }
            set {
                this.jKSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SJJE")]
        public double SJJE {
            get {
                return this.sJJEField;
            }
            set {
                this.sJJEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSXMDM")]
        public string ZSXMDM {
            get {
                return this.zSXMDMField;
            }
            set {
                this.zSXMDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSXMMC")]
        public string ZSXMMC {
            get {
                return this.zSXMMCField;
            }
            set {
                this.zSXMMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSPMDM")]
        public string ZSPMDM {
            get {
                return this.zSPMDMField;
            }
            set {
                this.zSPMDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSPMMC")]
        public string ZSPMMC {
            get {
                return this.zSPMMCField;
            }
            set {
                this.zSPMMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JYLXDM")]
        public string JYLXDM {
            get {
                return this.jYLXDMField;
            }
            set {
                this.jYLXDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JYLXMC")]
        public string JYLXMC {
            get {
                return this.jYLXMCField;
            }
            set {
                this.jYLXMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PZZLDM")]
        public string PZZLDM {
            get {
                return this.pZZLDMField;
            }
            set {
                this.pZZLDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PZZLMC")]
        public string PZZLMC {
            get {
                return this.pZZLMCField;
            }
            set {
                this.pZZLMCField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("BZ")]
        public string Remark {
            get {
                return this.bzField;
            }
            set {
                this.bzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WSPZH")]
        public string WSPZH {
            get {
                return this.wSPZHField;
            }
            set {
                this.wSPZHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSSWJGDM")]
        public string ZSSWJGDM {
            get {
                return this.zSSWJGDMField;
            }
            set {
                this.zSSWJGDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSSWJGMC")]
        public string ZSSWJGMC {
            get {
                return this.zSSWJGMCField;
            }
            set {
                this.zSSWJGMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WSZKJSJ")]
        public string WSZKJSJ {
            get {
                return this.wSZKJSJField;
            }
            set {
                this.wSZKJSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("DYMXS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("DYMX", IsNullable=false)]
        public T_RESPONSESPXXDYMX[] PrintRecords {
            get {
                return this.dYMXSField;
            }
            set {
                this.dYMXSField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_RESPONSESPXXDYMX {
        private string jKPZXHField;
        
        private string dZSJField;
        
        private string dYSXHField;
        
        [System.Xml.Serialization.XmlElementAttribute("JKPZXH")]
        public string ConfigSerialNo {
            get {
                return this.jKPZXHField;
            }
            set {
                this.jKPZXHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DZSJ")]
        public string ElectronicTime {
            get {
                return this.dZSJField;
            }
            set {
                this.dZSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYSXH")]
        public string PrintSerialNo {
            get {
                return this.dYSXHField;
            }
            set {
                this.dYSXHField = value;
            }
        }
    }
}
