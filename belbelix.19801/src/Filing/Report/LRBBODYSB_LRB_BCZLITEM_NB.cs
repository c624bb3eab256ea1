namespace Filing.Report {
    using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LRBBODYSB_LRB_BCZLITEM_NB {
        
        private string xmField;
        
        private double bNLJSField;
        
        private double sNSJSField;
        
        [System.Xml.Serialization.XmlElementAttribute("XM")]
        public string ItemName {
            get {
                return this.xmField;
            }
            set {
                this.xmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BNLJS")]
        public double CumulativeAmount {
            get {
                return this.bNLJSField;
            }
            set {
                this.bNLJSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SNSJS")]
        public double PriorYearAmount {
            get {
                return this.sNSJSField;
            }
            set {
                this.sNSJSField = value;
            }
        }
    }
}
