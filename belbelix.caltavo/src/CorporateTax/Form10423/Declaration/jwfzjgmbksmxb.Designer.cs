namespace CorporateTax.Form10423.Declaration {
    using System;
    using System.Xml.Serialization;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("jwfzjgmbksmxbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContributionForm : taxDoc {

        private ContributionDetailGrid jwsdnstzhsdMxbGridField;

        [global::System.Xml.Serialization.XmlElementAttribute("jwsdnstzhsdMxbGrid")]
        public ContributionDetailGrid Grid {
            get {
                return this.jwsdnstzhsdMxbGridField;
            }
            set {
                this.jwsdnstzhsdMxbGridField = value;
            }
        }
    }
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlRootAttribute("jwfzjgmbksmxbFormJwsdnstzhsdMxbGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContributionDetailGrid {

        private ContributionDetailVO[] jwfzjgmbksmxbgridVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("jwfzjgmbksmxbgridVO")]
        public ContributionDetailVO[] Items {
            get {
                return this.jwfzjgmbksmxbgridVOField;
            }
            set {
                this.jwfzjgmbksmxbgridVOField = value;
            }
        }
    }
}
