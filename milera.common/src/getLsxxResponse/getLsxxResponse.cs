namespace milera.common.getLsxxResponse {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SSHDXX", Namespace="", IsNullable=false)]
    public class FeedbackReturn {
        private string nSRSBHField;
        
        private string sSQQField;
        
        private string sSQZField;
        
        private string sBZLDMField;
        
        private string fKDMField;
        
        private string fKXXField;
        
        private T_SSHDXXPARAMLIST[] pARAMLISTField;
        
        private FeedbackIndicator[] zBXXField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSQQ")]
        public string PeriodStart {
            get {
                return this.sSQQField;
            }
            set {
                this.sSQQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSQZ")]
        public string PeriodEnd {
            get {
                return this.sSQZField;
            }
            set {
                this.sSQZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZLDM")]
        public string DeclarationTypeCode {
            get {
                return this.sBZLDMField;
            }
            set {
                this.sBZLDMField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("PARAMLIST")]
        public T_SSHDXXPARAMLIST[] PARAMLIST {
            get {
                return this.pARAMLISTField;
            }
            set {
                this.pARAMLISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZBXX")]
        public FeedbackIndicator[] ZBXX {
            get {
                return this.zBXXField;
            }
            set {
                this.zBXXField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_SSHDXXPARAMLIST {
        private string cODEField;
        
        private string vALUEField;
        
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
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
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class FeedbackIndicator {
        private string zBDMField;
        
        private FeedbackIndicatorEntry[] lSXXField;
        
        private string cLFYField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZBDM")]
        public string ZBDM {
            get {
                return this.zBDMField;
            }
            set {
                this.zBDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LSXX")]
        public FeedbackIndicatorEntry[] LSXX {
            get {
                return this.lSXXField;
            }
            set {
                this.lSXXField = value;
            }
        }
        
        public string CLFY {
            get {
                return this.cLFYField;
            }
            set {
                this.cLFYField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class FeedbackIndicatorEntry {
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
