namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("fhtjdjmqyzjdgxhldqyxtzsyyhmxbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExemptionScheduleForm : taxDoc {

        private ExemptionScheduleGrid fhtjdjmqyzjdgxhldqyxtzsyyhMxbGridField;

        public ExemptionScheduleGrid fhtjdjmqyzjdgxhldqyxtzsyyhMxbGrid {
            get {
                return this.fhtjdjmqyzjdgxhldqyxtzsyyhMxbGridField;
            }
            set {
                this.fhtjdjmqyzjdgxhldqyxtzsyyhMxbGridField = value;
            }
        }
    }
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("fhtjdjmqyzjdgxhldqyxtzsyyhmxbFormFhtjdjmqyzjdgxhldqyxtzsyyhMxbGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ExemptionScheduleGrid {

        private InvestmentDetailRow[] fhtjdjmqyzjdgxhldqyxtzsyyhmxbgridVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("fhtjdjmqyzjdgxhldqyxtzsyyhmxbgridVO")]
        public InvestmentDetailRow[] Items {
            get {
                return this.fhtjdjmqyzjdgxhldqyxtzsyyhmxbgridVOField;
            }
            set {
                this.fhtjdjmqyzjdgxhldqyxtzsyyhmxbgridVOField = value;
            }
        }
    }
}
