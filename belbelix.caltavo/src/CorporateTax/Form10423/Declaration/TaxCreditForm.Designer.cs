namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("jrbxdjgqddsnlxbfsryhmxbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TaxCreditForm : taxDoc {

        private IncomeDetailVO jrbxdjgqddsnlxbfsryhMxbVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("jrbxdjgqddsnlxbfsryhMxbVO")]
        public IncomeDetailVO Header {
            get {
                return this.jrbxdjgqddsnlxbfsryhMxbVOField;
            }
            set {
                this.jrbxdjgqddsnlxbfsryhMxbVOField = value;
            }
        }
    }
}
