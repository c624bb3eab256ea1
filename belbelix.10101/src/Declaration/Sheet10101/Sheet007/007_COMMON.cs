namespace belbelix._10101._007 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SCHEMA {
        
        private SCHEMATAXPAYER tAXPAYERField;
        
        private string nAMEField;
        
        private string cHSNAMEField;
        
        private string sSSQField;
        
        private string cRCField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SCHEMATAXPAYER TAXPAYER {
            get {
                return this.tAXPAYERField;
            }
            set {
                this.tAXPAYERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CHSNAME {
            get {
                return this.cHSNAMEField;
            }
            set {
                this.cHSNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("SSSQ")]
        public string SSSQ {
            get {
                return this.sSSQField;
            }
            set {
                this.sSSQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CRC {
            get {
                return this.cRCField;
            }
            set {
                this.cRCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SCHEMATAXPAYER {
        
        private SCHEMATAXPAYERRecord[] recordsField;
        
        private string sWSBHField;
        
        private string nSRMCField;
        
        private string sBRQField;
        
        private string rECORDCOUNTField;
        
        private string cJLXField;
        
        private string cJRDMField;
        
        private string cJRMCField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Record", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SCHEMATAXPAYERRecord[] Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("SWSBH")]
        public string SWSBH {
            get {
                return this.sWSBHField;
            }
            set {
                this.sWSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("NSRMC")]
        public string NSRMC {
            get {
                return this.nSRMCField;
            }
            set {
                this.nSRMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("SBRQ")]
        public string SBRQ {
            get {
                return this.sBRQField;
            }
            set {
                this.sBRQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RECORDCOUNT {
            get {
                return this.rECORDCOUNTField;
            }
            set {
                this.rECORDCOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("CJLX")]
        public string CJLX {
            get {
                return this.cJLXField;
            }
            set {
                this.cJLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("CJRDM")]
        public string CJRDM {
            get {
                return this.cJRDMField;
            }
            set {
                this.cJRDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("CJRMC")]
        public string CJRMC {
            get {
                return this.cJRMCField;
            }
            set {
                this.cJRMCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SCHEMATAXPAYERRecord {
        
        private string fPZLField;
        
        private string fPDMField;
        
        private string fPHMField;
        
        private string kPRQField;
        
        private string ySDWMCField;
        
        private string ySDWSWSBHField;
        
        private string ySDWSWJGMCField;
        
        private string ySDWSWJGField;
        
        private string yFJEField;
        
        private string yXDKYFJEField;
        
        private string jXSEField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("FPZL")]
        public string FPZL {
            get {
                return this.fPZLField;
            }
            set {
                this.fPZLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("FPDM")]
        public string FPDM {
            get {
                return this.fPDMField;
            }
            set {
                this.fPDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("FPHM")]
        public string FPHM {
            get {
                return this.fPHMField;
            }
            set {
                this.fPHMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("KPRQ")]
        public string KPRQ {
            get {
                return this.kPRQField;
            }
            set {
                this.kPRQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("YSDWMC")]
        public string YSDWMC {
            get {
                return this.ySDWMCField;
            }
            set {
                this.ySDWMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("YSDWSWSBH")]
        public string YSDWSWSBH {
            get {
                return this.ySDWSWSBHField;
            }
            set {
                this.ySDWSWSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("YSDWSWJGMC")]
        public string YSDWSWJGMC {
            get {
                return this.ySDWSWJGMCField;
            }
            set {
                this.ySDWSWJGMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("YSDWSWJG")]
        public string YSDWSWJG {
            get {
                return this.ySDWSWJGField;
            }
            set {
                this.ySDWSWJGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("YFJE")]
        public string YFJE {
            get {
                return this.yFJEField;
            }
            set {
                this.yFJEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("YXDKYFJE")]
        public string YXDKYFJE {
            get {
                return this.yXDKYFJEField;
            }
            set {
                this.yXDKYFJEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JXSE {
            get {
                return this.jXSEField;
            }
            set {
                this.jXSEField = value;
            }
        }
    }
}
