namespace TaxDeclaration.Exemption {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReportInfo {
        
        private string rqQField;
        
        private string rqZField;

        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string PrimaryText {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string SecondaryText {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }
}
