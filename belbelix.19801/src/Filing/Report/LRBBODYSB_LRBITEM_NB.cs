namespace Filing.Report {
    using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LRBBODYSB_LRBITEM_NB {
        
        private long fBLCField;
        
        private double bYSField;
        
        private double bNLJSField;
        
        [System.Xml.Serialization.XmlElementAttribute("FBLC")]
        public long LineCode {
            get {
                return this.fBLCField;
            }
            set {
                this.fBLCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BYS")]
        public double PeriodAmount {
            get {
                return this.bYSField;
            }
            set {
                this.bYSField = value;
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
    }
}
