namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlRootAttribute("sdjmyhmxbFormSdjmyhMxbGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReductionGrid {

        private ProjectDetailRow[] sdjmyhmxbgridVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("sdjmyhmxbgridVO")]
        public ProjectDetailRow[] Items {
            get {
                return this.sdjmyhmxbgridVOField;
            }
            set {
                this.sdjmyhmxbgridVOField = value;
            }
        }
    }
}
