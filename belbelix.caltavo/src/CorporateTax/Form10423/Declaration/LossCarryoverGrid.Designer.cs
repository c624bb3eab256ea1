namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlRootAttribute("kndjzdmjwsdsmxbFormKndjzdmjwsdsMxbGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LossCarryoverGrid {

        private LossCarryoverVO[] kndjzdmjwsdsmxbgridVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("kndjzdmjwsdsmxbgridVO")]
        public LossCarryoverVO[] Items {
            get {
                return this.kndjzdmjwsdsmxbgridVOField;
            }
            set {
                this.kndjzdmjwsdsmxbgridVOField = value;
            }
        }
    }
}
