/*
 * Maps the FBA105081 schedule document for XmlSerializer. A taxML root carries version, name and
 * cnName attributes and one sbbQysdsNdA2014FBA105081 element, which holds a head wrapping
 * publicHead and a body wrapper of FBA105081MXxx rows. The constructors here assign the backing
 * fields directly rather than the properties, which has the same effect because the setters only
 * store the value. A new root is therefore filled down to publicHead, while body stays null.
 */
namespace belbelix._caltavo._018 {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [global::System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        /// <summary>
        /// The field is named after the element it maps to, while the public property is called
        /// Return; the XML name comes from the attribute on Return, not from either name.
        /// </summary>
        private Form105081Return sbbQysdsNdA2014FBA105081Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        /// <summary>
        /// Only Return is created here; version, name and cnName stay at their type defaults until
        /// they are set.
        /// </summary>
        public T_taxML() {
            this.sbbQysdsNdA2014FBA105081Field = new Form105081Return();
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("sbbQysdsNdA2014FBA105081")]
        public Form105081Return Return {
            get {
                return this.sbbQysdsNdA2014FBA105081Field;
            }
            set {
                this.sbbQysdsNdA2014FBA105081Field = value;
            }
        }
        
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
    
    /// <summary>
    /// AnonymousType=true affects only schema generation. Element names in instance documents still
    /// come from the property names and the attributes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class Form105081Return {
        
        private T_taxMLSbbQysdsNdA2014FBA105081Head headField;
        
        /// <summary>
        /// This stays null until assigned. Null writes no body element, an empty array writes an
        /// empty body element, and each entry becomes one FBA105081MXxx element inside it.
        /// </summary>
        private Form105081Row[] bodyField;
        public Form105081Return() {
            this.headField = new T_taxMLSbbQysdsNdA2014FBA105081Head();
        }
        
        public T_taxMLSbbQysdsNdA2014FBA105081Head head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayItemAttribute("FBA105081MXxx", IsNullable=false)]
        public Form105081Row[] body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105081Head {
        
        private sbbPublicHead publicHeadField;
        /// <summary>
        /// This completes the chain, so Return.head.publicHead is non-null on any new root.
        /// </summary>
        public T_taxMLSbbQysdsNdA2014FBA105081Head() {
            this.publicHeadField = new sbbPublicHead();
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
