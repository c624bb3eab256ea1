namespace CorporateTax.Form10423.Declaration {
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlRootAttribute("zhlyzysccpqddsryhmxbmxbFormZhlyzysccpqddsryhmxbMxbGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResourceRecoveryGrid {

        private ResourceTaxDetailRow[] zhlyzysccpqddsryhmxbmxbgridVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("zhlyzysccpqddsryhmxbmxbgridVO")]
        public ResourceTaxDetailRow[] Items {
            get {
                return this.zhlyzysccpqddsryhmxbmxbgridVOField;
            }
            set {
                this.zhlyzysccpqddsryhmxbmxbgridVOField = value;
            }
        }
    }
}
