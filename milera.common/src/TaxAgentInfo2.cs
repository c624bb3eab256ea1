namespace milera.common {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("swdjbJbxxBsyxx")]
    public class TaxAgentInfo2 {
        
        private string cwfzrmcField;
        
        private string bsrmcField;
        
        private string bsrZjlDmField;
        
        private string bsrZjhmField;
        
        private string lxdhField;

        [XmlElementAttribute("cwfzrmc")]
        public string FinanceHeadName {
            get {
                return this.cwfzrmcField;
            }
            set {
                this.cwfzrmcField = value;
            }
        }
        
        [XmlElementAttribute("bsrmc")]
        public string TaxAgentName {
            get {
                return this.bsrmcField;
            }
            set {
                this.bsrmcField = value;
            }
        }
        
        [XmlElementAttribute("bsrZjlDm")]
        public string TaxAgentIdTypeCode {
            get {
                return this.bsrZjlDmField;
            }
            set {
                this.bsrZjlDmField = value;
            }
        }
        
        [XmlElementAttribute("bsrZjhm")]
        public string TaxAgentIdNumber {
            get {
                return this.bsrZjhmField;
            }
            set {
                this.bsrZjhmField = value;
            }
        }
        
        [XmlElementAttribute("lxdh")]
        public string ContactPhone {
            get {
                return this.lxdhField;
            }
            set {
                this.lxdhField = value;
            }
        }
    }
}
