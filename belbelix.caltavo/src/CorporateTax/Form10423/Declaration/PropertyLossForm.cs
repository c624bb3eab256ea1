/*
 * Defines an XmlSerializer-mapped taxDoc subtype whose root element wraps a single PropertyLossVO,
 * exposed as Header.
 */
namespace CorporateTax.Form10423.Declaration {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("zcsssqkcjnstzmxbFrom")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Serializable()]
    public class PropertyLossForm : taxDoc {

        private PropertyLossVO zcsssqkcjnstzMxbVOField;

        /// <summary>
        /// XmlSerializer reads and writes Header under this element name instead of the property
        /// name; when Header is null, the element is left out of the output.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("zcsssqkcjnstzMxbVO")]
        public PropertyLossVO Header {
            get {
                return this.zcsssqkcjnstzMxbVOField;
            }
            set {
                this.zcsssqkcjnstzMxbVOField = value;
            }
        }
    }
}
