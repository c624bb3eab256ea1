namespace CorporateTax.Form10423.Declaration {
    using System;
    using System.Xml.Serialization;
    
    
    [global::System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("jwsdssdmmxbFormJwsdssdmMxbGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WageDeductionGrid {

        private WageDeductionVO[] jwsdssdmmxbgridVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("jwsdssdmmxbgridVO")]
        public WageDeductionVO[] Items {
            get {
                return this.jwsdssdmmxbgridVOField;
            }
            set {
                this.jwsdssdmmxbgridVOField = value;
            }
        }
    }
}
