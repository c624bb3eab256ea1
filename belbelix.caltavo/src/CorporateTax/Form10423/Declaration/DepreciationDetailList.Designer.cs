namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("gdzcjszjkcmxbFormNewGdzcjszjkcMxbGridNew")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DepreciationDetailList {

        private DepreciationDetailVO[] gdzcjszjkcmxbgridVONewField;

        [global::System.Xml.Serialization.XmlElementAttribute("gdzcjszjkcmxbgridVONew")]
        public DepreciationDetailVO[] DepreciationItems {
            get {
                return this.gdzcjszjkcmxbgridVONewField;
            }
            set {
                this.gdzcjszjkcmxbgridVONewField = value;
            }
        }
    }
}
