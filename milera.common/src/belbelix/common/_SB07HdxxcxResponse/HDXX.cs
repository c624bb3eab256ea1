namespace belbelix.common._SB07HdxxcxResponse
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("HDXX", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_HDXX {
        
        private string nSRSBHField;
        
        private string sSSQField;
        
        private string qSSJField;
        
        private string jZSJField;
        
        private T_HDXXSBZL[] sBZLField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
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
        
        [System.Xml.Serialization.XmlElementAttribute("QSSJ")]
        public string PeriodStartTime {
            get {
                return this.qSSJField;
            }
            set {
                this.qSSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JZSJ")]
        public string PeriodEndTime {
            get {
                return this.jZSJField;
            }
            set {
                this.jZSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZL")]
        public T_HDXXSBZL[] SBZL {
            get {
                return this.sBZLField;
            }
            set {
                this.sBZLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_HDXXSBZL {
        
        private string sBZLCODEField;
        
        private string sBZLMCField;
        
        private string zSXMBMField;
        
        private string zSXMPYField;
        
        private string zSXMMCField;
        
        private string sBQXField;
        
        private string hDFSField;
        
        private T_HDXXSBZLWSXX[] wSXXSField;
        
        private T_HDXXSBZLZSPM[] zSPMSField;
        
        private T_HDXXSBZLLSXX[] lSXXSField;
        
        private string[] sBBSField;
        
        [System.Xml.Serialization.XmlElementAttribute("SBZLCODE")]
        public string DeclarationTypeCode {
            get {
                return this.sBZLCODEField;
            }
            set {
                this.sBZLCODEField = value;
            }
        }
        
        public string SBZLMC {
            get {
                return this.sBZLMCField;
            }
            set {
                this.sBZLMCField = value;
            }
        }
        
        public string ZSXMBM {
            get {
                return this.zSXMBMField;
            }
            set {
                this.zSXMBMField = value;
            }
        }
        
        public string ZSXMPY {
            get {
                return this.zSXMPYField;
            }
            set {
                this.zSXMPYField = value;
            }
        }
        
        public string ZSXMMC {
            get {
                return this.zSXMMCField;
            }
            set {
                this.zSXMMCField = value;
            }
        }
        
        public string SBQX {
            get {
                return this.sBQXField;
            }
            set {
                this.sBQXField = value;
            }
        }
        
        public string HDFS {
            get {
                return this.hDFSField;
            }
            set {
                this.hDFSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("WSXX", IsNullable=false)]
        public T_HDXXSBZLWSXX[] WSXXS {
            get {
                return this.wSXXSField;
            }
            set {
                this.wSXXSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ZSPM", IsNullable=false)]
        public T_HDXXSBZLZSPM[] ZSPMS {
            get {
                return this.zSPMSField;
            }
            set {
                this.zSPMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LSXX", IsNullable=false)]
        public T_HDXXSBZLLSXX[] LSXXS {
            get {
                return this.lSXXSField;
            }
            set {
                this.lSXXSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SBB", IsNullable=false)]
        public string[] SBBS {
            get {
                return this.sBBSField;
            }
            set {
                this.sBBSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_HDXXSBZLWSXX {
        
        private string cODEField;
        
        private string nAMEField;
        
        private string vALUEField;
        
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_HDXXSBZLZSPM {
        
        private string sWJG_DMField;
        
        private string sMMCField;
        
        private string pMBMField;
        
        private string pMMCField;
        
        private string dZBMField;
        
        private double slField;
        
        private double zSLField;
        
        private double lJSField;
        
        private double yJLJField;
        
        private double lJYJField;
        
        private double wJLJField;
        
        private double dESLField;
        
        private string sLLXField;
        
        private string dESLJLDWField;
        
        [System.Xml.Serialization.XmlElementAttribute("SWJG_DM")]
        public string TaxAuthorityCode {
            get {
                return this.sWJG_DMField;
            }
            set {
                this.sWJG_DMField = value;
            }
        }
        
        public string SMMC {
            get {
                return this.sMMCField;
            }
            set {
                this.sMMCField = value;
            }
        }
        
        public string PMBM {
            get {
                return this.pMBMField;
            }
            set {
                this.pMBMField = value;
            }
        }
        
        public string PMMC {
            get {
                return this.pMMCField;
            }
            set {
                this.pMMCField = value;
            }
        }
        
        public string DZBM {
            get {
                return this.dZBMField;
            }
            set {
                this.dZBMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SL")]
        public double TaxRate {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSL")]
        public double TaxRateValue {
            get {
                return this.zSLField;
            }
            set {
                this.zSLField = value;
            }
        }
        
        public double LJS {
            get {
                return this.lJSField;
            }
            set {
                this.lJSField = value;
            }
        }
        
        public double YJLJ {
            get {
                return this.yJLJField;
            }
            set {
                this.yJLJField = value;
            }
        }

        public double LJYJ {
            get {
                return this.lJYJField;
            }
            set {
                this.lJYJField = value;
            }
        }

        public double WJLJ {
            get {
                return this.wJLJField;
            }
            set {
                this.wJLJField = value;
            }
        }

        public double DESL {
            get {
                return this.dESLField;
            }
            set {
                this.dESLField = value;
            }
        }

        public string SLLX {
            get {
                return this.sLLXField;
            }
            set {
                this.sLLXField = value;
            }
        }

        public string DESLJLDW {
            get {
                return this.dESLJLDWField;
            }
            set {
                this.dESLJLDWField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_HDXXSBZLLSXX {
        
        private string cODEField;
        
        private string nAMEField;
        
        private string vALUEField;
        
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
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
