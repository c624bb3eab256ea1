/*
 * Maps the FBA105091 schedule's taxML document for XmlSerializer. The root TaxMLDocument has an
 * sbbQysdsNdA2014FBA105091 element that holds a head and a single body object rather than a row
 * array. The body holds one FBA105091MXxx element that groups four lists, written as the Hbzcss,
 * Fhbzcss, Tzss and Qt wrappers with HbzcssMx, FhbzcssMx, TzssMx and QtMx items. The constructors
 * build every level down to those lists, each starting as an empty array, so a new document can be
 * walked without null checks, and writing it unchanged produces each wrapper element present but
 * empty.
 */
namespace belbelix._caltavo._020 {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [global::System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class TaxMLDocument {
        
        private Form105091Return sbbQysdsNdA2014FBA105091Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        /// <summary>
        /// Deserialization also runs this constructor first, so parts missing from a read document
        /// keep these constructed defaults instead of becoming null.
        /// </summary>
        public TaxMLDocument() {
            this.sbbQysdsNdA2014FBA105091Field = new Form105091Return();
        }
        
        /// <summary>
        /// The attribute fixes the element name, so renaming this property alone does not change
        /// the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("sbbQysdsNdA2014FBA105091")]
        public Form105091Return sbbQysdsNdA2014FBA105091 {
            get {
                return this.sbbQysdsNdA2014FBA105091Field;
            }
            set {
                this.sbbQysdsNdA2014FBA105091Field = value;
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
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Form105091Return {
        
        private T_taxMLSbbQysdsNdA2014FBA105091Head headField;
        
        /// <summary>
        /// Here body is a single object, not an array, so it is written as one body element
        /// containing FBA105091MXxx.
        /// </summary>
        private T_taxMLSbbQysdsNdA2014FBA105091Body bodyField;
        /// <summary>
        /// This creates both head and body, so a new return writes both elements even when nothing
        /// else is set.
        /// </summary>
        public Form105091Return() {
            this.head = new T_taxMLSbbQysdsNdA2014FBA105091Head();
            this.body = new T_taxMLSbbQysdsNdA2014FBA105091Body();
        }
        
        public T_taxMLSbbQysdsNdA2014FBA105091Head head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        public T_taxMLSbbQysdsNdA2014FBA105091Body body {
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
    public class T_taxMLSbbQysdsNdA2014FBA105091Head {
        
        private sbbPublicHead publicHeadField;
        public T_taxMLSbbQysdsNdA2014FBA105091Head() {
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
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLSbbQysdsNdA2014FBA105091Body {
        
        /// <summary>
        /// The constructor fills this field; assigning null leaves the FBA105091MXxx element out of
        /// the output entirely.
        /// </summary>
        private T_taxMLSbbQysdsNdA2014FBA105091BodyFBA105091MXxx fBA105091MXxxField;
        public T_taxMLSbbQysdsNdA2014FBA105091Body() {
            this.fBA105091MXxxField = new T_taxMLSbbQysdsNdA2014FBA105091BodyFBA105091MXxx();
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("FBA105091MXxx")]
        public T_taxMLSbbQysdsNdA2014FBA105091BodyFBA105091MXxx FBA105091MXxx {
            get {
                return this.fBA105091MXxxField;
            }
            set {
                this.fBA105091MXxxField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLSbbQysdsNdA2014FBA105091BodyFBA105091MXxx {
        
        /// <summary>
        /// Arrays have a fixed length, so adding an item to any of these lists means assigning a
        /// new, longer array through the setter.
        /// </summary>
        private TaxMLHbzcssItem[] hbzcssField;
        
        private TaxMLFhbzcssItem[] fhbzcssField;
        
        private TaxMLTzssItem[] tzssField;
        
        private TaxMLQtItem[] qtField;
        /// <summary>
        /// These start as empty arrays rather than null. Each list is written as its wrapper
        /// element with no items, and a document that leaves out a wrapper keeps the empty array on
        /// reading, so loops over these lists need no null check unless a caller assigns null.
        /// </summary>
        public T_taxMLSbbQysdsNdA2014FBA105091BodyFBA105091MXxx() {
            this.hbzcssField = new TaxMLHbzcssItem[0];
            this.fhbzcssField = new TaxMLFhbzcssItem[0];
            this.tzssField = new TaxMLTzssItem[0];
            this.qtField = new TaxMLQtItem[0];
        }
        
        /// <summary>
        /// The wrapper name comes from XmlArrayAttribute and each entry's name from
        /// XmlArrayItemAttribute; for example, two entries give an Hbzcss element containing two
        /// HbzcssMx elements. The other three lists follow the same pattern.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute("Hbzcss")]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("HbzcssMx", IsNullable=false)]
        public TaxMLHbzcssItem[] Hbzcss {
            get {
                return this.hbzcssField;
            }
            set {
                this.hbzcssField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute("Fhbzcss")]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("FhbzcssMx", IsNullable=false)]
        public TaxMLFhbzcssItem[] Fhbzcss {
            get {
                return this.fhbzcssField;
            }
            set {
                this.fhbzcssField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute("Tzss")]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("TzssMx", IsNullable=false)]
        public TaxMLTzssItem[] Tzss {
            get {
                return this.tzssField;
            }
            set {
                this.tzssField = value;
            }
        }
        
        /// <summary>
        /// Qt is declared last, so it is written after Hbzcss, Fhbzcss and Tzss.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute("Qt")]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("QtMx", IsNullable=false)]
        public TaxMLQtItem[] Qt {
            get {
                return this.qtField;
            }
            set {
                this.qtField = value;
            }
        }
    }
}
