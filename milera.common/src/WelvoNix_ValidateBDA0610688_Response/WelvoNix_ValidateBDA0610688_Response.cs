namespace milera.common.WelvoNix_ValidateBDA0610688_Response {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidateBDA0610688Response))]
    public abstract class taxDoc {
        
        private string bbhField;
        
        private string xmlbhField;
        
        private string xmlmcField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("bbh")]
        public string Version {
            get {
                return this.bbhField;
            }
            set {
                this.bbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("xmlbh")]
        public string XmlCode {
            get {
                return this.xmlbhField;
            }
            set {
                this.xmlbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("xmlmc")]
        public string XmlName {
            get {
                return this.xmlmcField;
            }
            set {
                this.xmlmcField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public class dsRuleResult {
        
        private long idField;
        
        private string ruleTipField;

        [System.Xml.Serialization.XmlElementAttribute("id")]
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string ruleTip {
            get {
                return this.ruleTipField;
            }
            set {
                this.ruleTipField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public class ruleResults {
        
        private dsRuleResult[] dsRuleResultField;

        [System.Xml.Serialization.XmlElementAttribute("dsRuleResult")]
        public dsRuleResult[] dsRuleResult {
            get {
                return this.dsRuleResultField;
            }
            set {
                this.dsRuleResultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public class dsAnalyseResult {
        
        private long idField;
        
        private string djxhField;
        
        private int ruleErrorCountField;
        
        private string errorMsgField;
        
        private string dateField;
        
        private ruleResults ruleResultsField;

        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("djxh")]
        public string RegistrationNo {
            get {
                return this.djxhField;
            }
            set {
                this.djxhField = value;
            }
        }

        public int ruleErrorCount {
            get {
                return this.ruleErrorCountField;
            }
            set {
                this.ruleErrorCountField = value;
            }
        }

        public string errorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("date")]
        public string Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        public ruleResults ruleResults {
            get {
                return this.ruleResultsField;
            }
            set {
                this.ruleResultsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="", IsNullable=false)]
    public class ValidateBDA0610688Response : taxDoc {
        
        private dsAnalyseResult dsAnalyseResultField;

        public dsAnalyseResult dsAnalyseResult {
            get {
                return this.dsAnalyseResultField;
            }
            set {
                this.dsAnalyseResultField = value;
            }
        }
    }
}
