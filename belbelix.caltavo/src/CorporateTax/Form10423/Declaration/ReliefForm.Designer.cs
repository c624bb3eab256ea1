namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("jmsdsyhmxbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReliefForm : taxDoc {

        private TaxReliefSummary jmsdsyhMxbVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("jmsdsyhMxbVO")]
        public TaxReliefSummary Header {
            get {
                return this.jmsdsyhMxbVOField;
            }
            set {
                this.jmsdsyhMxbVOField = value;
            }
        }
    }
}
