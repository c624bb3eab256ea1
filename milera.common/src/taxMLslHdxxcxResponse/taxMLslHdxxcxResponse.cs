namespace milera.common.taxMLslHdxxcxResponse {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("HDXX", Namespace="", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("SSSQ")]
        public string SSSQ {
            get {
                return this.sSSQField;
            }
            set {
                this.sSSQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("QSSJ")]
        public string QSSJ {
            get {
                return this.qSSJField;
            }
            set {
                this.qSSJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JZSJ")]
        public string JZSJ {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        
        private string[] sSBSField;
        
        [System.Xml.Serialization.XmlElementAttribute("SBZLCODE")]
        public string SBZLCODE {
            get {
                return this.sBZLCODEField;
            }
            set {
                this.sBZLCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZLMC")]
        public string SBZLMC {
            get {
                return this.sBZLMCField;
            }
            set {
                this.sBZLMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSXMBM")]
        public string ZSXMBM {
            get {
                return this.zSXMBMField;
            }
            set {
                this.zSXMBMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZSXMPY")]
        public string ZSXMPY {
            get {
                return this.zSXMPYField;
            }
            set {
                this.zSXMPYField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("SBQX")]
        public string SBQX {
            get {
                return this.sBQXField;
            }
            set {
                this.sBQXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HDFS")]
        public string HDFS {
            get {
                return this.hDFSField;
            }
            set {
                this.hDFSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("WSXXS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("WSXX", IsNullable=false)]
        public T_HDXXSBZLWSXX[] WSXXS {
            get {
                return this.wSXXSField;
            }
            set {
                this.wSXXSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("ZSPMS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("ZSPM", IsNullable=false)]
        public T_HDXXSBZLZSPM[] ZSPMS {
            get {
                return this.zSPMSField;
            }
            set {
                this.zSPMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("LSXXS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("LSXX", IsNullable=false)]
        public T_HDXXSBZLLSXX[] LSXXS {
            get {
                return this.lSXXSField;
            }
            set {
                this.lSXXSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("SSBS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SBB", IsNullable=false)]
        public string[] DeclarationForms {
            get {
                return this.sSBSField;
            }
            set {
                this.sSBSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_HDXXSBZLZSPM {
        
        private string sWJGDMField;
        
        private string sMMCField;
        
        private string pMBMField;
        
        private string pMMCField;
        
        private string dZBMField;
        
        private double slField;
        
        private double zSLField;
        
        private string lJSField;
        
        private string yJLJField;
        
        private string lJYJField;
        
        private string wJLJField;
        
        private double dESLField;
        
        private string sLLXField;
        
        private string dESLJLDWField;
        
        public string SWJG_DM {
            get {
                return this.sWJGDMField;
            }
            set {
                this.sWJGDMField = value;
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
        
        public double SL {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }
        
        public double ZSL {
            get {
                return this.zSLField;
            }
            set {
                this.zSLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LJS {
            get {
                return this.lJSField;
            }
            set {
                this.lJSField = value;
            }
        }
        
        public string YJLJ {
            get {
                return this.yJLJField;
            }
            set {
                this.yJLJField = value;
            }
        }
        
        public string LJYJ {
            get {
                return this.lJYJField;
            }
            set {
                this.lJYJField = value;
            }
        }
        
        public string WJLJ {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
