namespace TaxDeclaration.Exemption {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ExemptionBody {
        
        private ExemptionItem[] bqJmMxbField;

        [System.Xml.Serialization.XmlArrayAttribute("bqJmMxb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("jmmx", IsNullable=false)]
        public ExemptionItem[] ExemptionItems {
            get {
                return this.bqJmMxbField;
            }
            set {
                this.bqJmMxbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ExemptionItem {
        
        private long lcField;
        
        private string zspmDmField;
        
        private string ysxfpMcField;
        
        private string jsxzdmField;
        
        private string jmxmmcField;
        
        private double jmjeField;
        
        private double sysl_cjdlField;
        
        private double jmslField;
        
        private double sysl_cldeField;
        
        private double jmseField;

        [System.Xml.Serialization.XmlElementAttribute("lc")]
        public long LineNumber {
            get {
                return this.lcField;
            }
            set {
                this.lcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zspmDm")]
        public string TaxItemCode {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysxfpMc")]
        public string TaxableInvoiceName {
            get {
                return this.ysxfpMcField;
            }
            set {
                this.ysxfpMcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsxzdm")]
        public string ReliefNatureCode {
            get {
                return this.jsxzdmField;
            }
            set {
                this.jsxzdmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmxmmc")]
        public string ReliefItemName {
            get {
                return this.jmxmmcField;
            }
            set {
                this.jmxmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmje")]
        public double ReliefAmount {
            get {
                return this.jmjeField;
            }
            set {
                this.jmjeField = value;
            }
        }
        
        public double sysl_cjdl {
            get {
                return this.sysl_cjdlField;
            }
            set {
                this.sysl_cjdlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmsl")]
        public double ReliefRate {
            get {
                return this.jmslField;
            }
            set {
                this.jmslField = value;
            }
        }
        
        public double sysl_clde {
            get {
                return this.sysl_cldeField;
            }
            set {
                this.sysl_cldeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmse")]
        public double ReliefTaxAmount {
            get {
                return this.jmseField;
            }
            set {
                this.jmseField = value;
            }
        }
    }
}
