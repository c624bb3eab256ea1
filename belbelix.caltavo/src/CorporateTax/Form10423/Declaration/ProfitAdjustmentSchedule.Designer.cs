namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("msjjsrjjjkcyhmxb")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProfitAdjustmentSchedule : taxDoc {

        private IncomeStatementDetail msjjsrjjjkcyhMxbVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("msjjsrjjjkcyhMxbVO")]
        public IncomeStatementDetail Header {
            get {
                return this.msjjsrjjjkcyhMxbVOField;
            }
            set {
                this.msjjsrjjjkcyhMxbVOField = value;
            }
        }
    }
}
