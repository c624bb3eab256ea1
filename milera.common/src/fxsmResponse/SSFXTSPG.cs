namespace milera.common.fxsmResponse {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SSFXTSPG", Namespace="", IsNullable=false)]
    public class T_SSFXTSPPG {
        
        private string nSRSBHField;
        
        private string sBWJMField;
        
        private string pGJGField;
        
        private string fXTSField;
        
        private T_SSFXTSPPGQTXX[] qTXXSField;
        
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        public string SBWJM {
            get {
                return this.sBWJMField;
            }
            set {
                this.sBWJMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PGJG")]
        public string EvaluationResult {
            get {
                return this.pGJGField;
            }
            set {
                this.pGJGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FXTS")]
        public string RiskTips {
            get {
                return this.fXTSField;
            }
            set {
                this.fXTSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("QTXXS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("QTXX", IsNullable=false)]
        public T_SSFXTSPPGQTXX[] OtherInfos {
            get {
                return this.qTXXSField;
            }
            set {
                this.qTXXSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_SSFXTSPPGQTXX {
        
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
}
