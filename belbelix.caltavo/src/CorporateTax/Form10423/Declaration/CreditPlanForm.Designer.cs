namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("gxjsqyyhqkjmxbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreditPlanForm : taxDoc {

        private HighTechEnterpriseForm gxjsqyyhqkjMxbVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("gxjsqyyhqkjMxbVO")]
        public HighTechEnterpriseForm Header {
            get {
                return this.gxjsqyyhqkjMxbVOField;
            }
            set {
                this.gxjsqyyhqkjMxbVOField = value;
            }
        }
    }
}
