namespace milera.common.cktssb_sbfkResponse
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SBFK", Namespace="", IsNullable=false)]
    public class SbfkReport {
        
        private string fILENAMEField;
        
        private string hGDMField;
        
        private string sBNYField;
        
        private string qYMCField;
        
        private string sBPCField;
        
        private string cLRQField;
        
        private string sFTGField;
        
        private string eRRINFOField;
        
        private SbfkReportItem[] yDXXSField;
        
        /// <remarks/>
        public string FILENAME {
            get {
                return this.fILENAMEField;
            }
            set {
                this.fILENAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HGDM")]
        public string AcceptanceCode {
            get {
                return this.hGDMField;
            }
            set {
                this.hGDMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SBNY")]
        public string DeclarationMonth {
            get {
                return this.sBNYField;
            }
            set {
                this.sBNYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QYMC")]
        public string EnterpriseName {
            get {
                return this.qYMCField;
            }
            set {
                this.qYMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SBPC")]
        public string DeclarationBatch {
            get {
                return this.sBPCField;
            }
            set {
                this.sBPCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CLRQ")]
        public string ProcessDate {
            get {
                return this.cLRQField;
            }
            set {
                this.cLRQField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SFTG")]
        public string IsPassed {
            get {
                return this.sFTGField;
            }
            set {
                this.sFTGField = value;
            }
        }
        
        /// <remarks/>
        public string ERRINFO {
            get {
                return this.eRRINFOField;
            }
            set {
                this.eRRINFOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("YDXXS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("YDXX", IsNullable=false)]
        public SbfkReportItem[] Items {
            get {
                return this.yDXXSField;
            }
            set {
                this.yDXXSField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SbfkReportItem {
        
        private string yDDMField;
        
        private string yDMCField;
        
        private string kNYYField;
        
        private string cLYJField;
        
        private string sFYXTGField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("YDDM")]
        public string ItemCode {
            get {
                return this.yDDMField;
            }
            set {
                this.yDDMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("YDMC")]
        public string ItemName {
            get {
                return this.yDMCField;
            }
            set {
                this.yDMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KNYY")]
        public string Reason {
            get {
                return this.kNYYField;
            }
            set {
                this.kNYYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CLYJ")]
        public string Opinion {
            get {
                return this.cLYJField;
            }
            set {
                this.cLYJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SFYXTG")]
        public string IsItemPassed {
            get {
                return this.sFYXTGField;
            }
            set {
                this.sFYXTGField = value;
            }
        }
    }
}
