namespace milera.common.nsraqxxSzRequest {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="T_AQSZS")]
    [System.Xml.Serialization.XmlRootAttribute("AQSZS", Namespace="", IsNullable=false)]
    public partial class T_AQSZS1 {
        
        private SafetySetting[] aQSZField;
        
        [System.Xml.Serialization.XmlElementAttribute("AQSZ")]
        public SafetySetting[] AQSZ {
            get {
                return this.aQSZField;
            }
            set {
                this.aQSZField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SafetySetting {
        
        private string nSRSBHField;
        
        private string jMTZField;
        
        private PasswordChange mMXXField;
        
        private TaxAuthorityNotice[] zSXXSField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("JMTZ")]
        public string JMTZ {
            get {
                return this.jMTZField;
            }
            set {
                this.jMTZField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MMXX")]
        public PasswordChange MMXX {
            get {
                return this.mMXXField;
            }
            set {
                this.mMXXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZSXXS")]
        public TaxAuthorityNotice[] TaxAuthorityNotices {
            get {
                return this.zSXXSField;
            }
            set {
                this.zSXXSField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PasswordChange {
        
        private string oLDPASSField;
        
        private string nEWPASSField;
        
        public string OLDPASS {
            get {
                return this.oLDPASSField;
            }
            set {
                this.oLDPASSField = value;
            }
        }

        public string NEWPASS {
            get {
                return this.nEWPASSField;
            }
            set {
                this.nEWPASSField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxAuthorityNotice {
        
        private string zSLXField;
        
        private string zSYTField;
        
        private string zSNRField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZSLX")]
        public string NoticeType {
            get {
                return this.zSLXField;
            }
            set {
                this.zSLXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZSYT")]
        public string NoticePurpose {
            get {
                return this.zSYTField;
            }
            set {
                this.zSYTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZSNR")]
        public string NoticeContent {
            get {
                return this.zSNRField;
            }
            set {
                this.zSNRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxExemptionInfo {
        
        private string qMZSField;
        
        private string jMZSField;
        
        [System.Xml.Serialization.XmlElementAttribute("QMZS")]
        public string FullExemption {
            get {
                return this.qMZSField;
            }
            set {
                this.qMZSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JMZS")]
        public string ReducedExemption {
            get {
                return this.jMZSField;
            }
            set {
                this.jMZSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DateRange {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string StartDate {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string EndDate {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }
}
