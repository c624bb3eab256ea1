namespace CorporateTax.Form10423.Declaration {
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlRootAttribute("yffyjjkcyhmxbFormYffyjjkcyhMxbGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservedFundGrid {

        private ExpenseDetailRow[] yffyjjkcyhmxbgridVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("yffyjjkcyhmxbgridVO")]
        public ExpenseDetailRow[] Items {
            get {
                return this.yffyjjkcyhmxbgridVOField;
            }
            set {
                this.yffyjjkcyhmxbgridVOField = value;
            }
        }
    }
}
