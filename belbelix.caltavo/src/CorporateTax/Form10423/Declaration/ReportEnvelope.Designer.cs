namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("sedmyhmxbywbw")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReportEnvelope : taxDoc {

        private SedmyhmxbForm sedmyhmxbFormField;

        public SedmyhmxbForm sedmyhmxbForm {
            get {
                return this.sedmyhmxbFormField;
            }
            set {
                this.sedmyhmxbFormField = value;
            }
        }
    }
}
