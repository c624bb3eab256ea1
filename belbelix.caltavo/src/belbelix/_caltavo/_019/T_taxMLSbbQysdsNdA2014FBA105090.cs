/*
 * Maps the FBA105090 schedule's taxML document for XmlSerializer. The root's Return property is
 * written as the sbbQysdsNdA2014FBA105090 element, which holds a head wrapping publicHead and a
 * body wrapper of FBA105090MXxx rows. Creating a T_taxML runs the constructors down to publicHead,
 * so callers can fill the public head at once. They must still assign body themselves before any
 * rows appear in the output.
 */
namespace belbelix._caltavo._019 {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [global::System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private Form105090Return sbbQysdsNdA2014FBA105090Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        /// <summary>
        /// Deserialization also runs this constructor first, so a document missing the schedule
        /// element yields this empty Return rather than null.
        /// </summary>
        public T_taxML() {
            this.sbbQysdsNdA2014FBA105090Field = new Form105090Return();
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("sbbQysdsNdA2014FBA105090")]
        public Form105090Return Return {
            get {
                return this.sbbQysdsNdA2014FBA105090Field;
            }
            set {
                this.sbbQysdsNdA2014FBA105090Field = value;
            }
        }
        
        /// <summary>
        /// version, name and cnName are written as attributes on the taxML element, not as
        /// children, and the constructor leaves them at their type defaults.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Form105090Return {
        
        private T_taxMLSbbQysdsNdA2014FBA105090Head headField;
        
        /// <summary>
        /// This stays null until assigned. With null, no body element is written; with an empty
        /// array, an empty body element is written.
        /// </summary>
        private Form105090Row[] bodyField;
        public Form105090Return() {
            this.head = new T_taxMLSbbQysdsNdA2014FBA105090Head();
        }
        
        public T_taxMLSbbQysdsNdA2014FBA105090Head head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <summary>
        /// There is no XmlArrayAttribute, so the wrapper element takes the property name body, and
        /// each entry becomes an FBA105090MXxx child in array order.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("FBA105090MXxx", IsNullable=false)]
        public Form105090Row[] body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLSbbQysdsNdA2014FBA105090Head {
        
        private sbbPublicHead publicHeadField;
        /// <summary>
        /// This assigns through the property, and the setter only stores the value, so the result
        /// is the same as assigning the field.
        /// </summary>
        public T_taxMLSbbQysdsNdA2014FBA105090Head() {
            this.publicHead = new sbbPublicHead();
        }
        
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
    }
}
