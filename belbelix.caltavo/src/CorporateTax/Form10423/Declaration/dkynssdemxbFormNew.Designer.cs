namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class dkynssdemxbFormNew : taxDoc {

        private dkynssdemxbVONew dkynssdeMxbVONewField;

        public dkynssdemxbVONew dkynssdeMxbVONew {
            get {
                return this.dkynssdeMxbVONewField;
            }
            set {
                this.dkynssdeMxbVONewField = value;
            }
        }
    }
}
