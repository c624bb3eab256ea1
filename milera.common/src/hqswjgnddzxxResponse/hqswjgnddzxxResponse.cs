namespace milera.common.hqswjgnddzxxResponse {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("GNDXX", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class TaxBureauAnnualInfo {
        
        private string nSRSBHField;
        
        private string fKSJField;
        
        private string eDITIONField;
        
        private T_GNDXXFUNCTION[] fUNCTIONSField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FKSJ")]
        public string PaymentTime {
            get {
                return this.fKSJField;
            }
            set {
                this.fKSJField = value;
            }
        }
        
        public string EDITION {
            get {
                return this.eDITIONField;
            }
            set {
                this.eDITIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FUNCTION", IsNullable=false)]
        public T_GNDXXFUNCTION[] FUNCTIONS {
            get {
                return this.fUNCTIONSField;
            }
            set {
                this.fUNCTIONSField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_GNDXXFUNCTION {
        
        private string codeField;
        
        private string descField;
        
        private string enableField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("code")]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("desc")]
        public string Description {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
    }
}
