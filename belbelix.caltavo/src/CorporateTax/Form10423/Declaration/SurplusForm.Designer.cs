namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("tshyzbjnstzmxbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SurplusForm : taxDoc {

        private TaxAmountDetails tshyzbjnstzMxbVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("tshyzbjnstzMxbVO")]
        public TaxAmountDetails Header {
            get {
                return this.tshyzbjnstzMxbVOField;
            }
            set {
                this.tshyzbjnstzMxbVOField = value;
            }
        }
    }
}
