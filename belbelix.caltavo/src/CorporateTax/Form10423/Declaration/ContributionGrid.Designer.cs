namespace CorporateTax.Form10423.Declaration {
    using System;
    using System.Xml.Serialization;
    
    
    [global::System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("jwsdnstzhsdmxbFormJwsdnstzhsdMxbGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContributionGrid {

        private ContributionVO[] jwsdnstzhsdmxbgridVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("jwsdnstzhsdmxbgridVO")]
        public ContributionVO[] Items {
            get {
                return this.jwsdnstzhsdmxbgridVOField;
            }
            set {
                this.jwsdnstzhsdmxbgridVOField = value;
            }
        }
    }
}
