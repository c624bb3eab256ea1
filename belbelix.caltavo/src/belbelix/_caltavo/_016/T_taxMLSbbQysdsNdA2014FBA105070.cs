/*
 * Maps one schedule's body to XML with System.Xml.Serialization.XmlSerializer. A body element
 * wraps one FBA105070MX element. That element holds any number of FBA105070MXxx detail rows,
 * followed by a single FBA105070HJxx element that has the same amount columns but no szdwmc. The
 * constructors build the body down to the FBA105070HJxx object, so a new or deserialized body can
 * be walked to it without null checks, while the detail array starts out null. No member here
 * computes, sums or checks amounts: each value is whatever a caller or the serializer assigns.
 */
namespace belbelix._caltavo._016 {
    /// <summary>
    /// Holds the single FBA105070MX element of this schedule. The XML name comes from the
    /// attribute, not from the property name, so renaming FBA105070MX leaves the file format
    /// unchanged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLSbbQysdsNdA2014FBA105070Body {
        
        /// <summary>
        /// The constructor fills this field, but a caller can still assign null through the setter;
        /// a null member with no IsNullable setting is left out, so no FBA105070MX element is
        /// written.
        /// </summary>
        private T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MX fBA105070MXField;
        /// <summary>
        /// FBA105070MX is created up front so a new body never has a null FBA105070MX. Reading a document
        /// that lacks FBA105070MX keeps this empty instance rather than null, because the
        /// serializer only sets members it finds.
        /// </summary>
        public T_taxMLSbbQysdsNdA2014FBA105070Body() {
            this.FBA105070MX = new T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MX();
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("FBA105070MX")]
        public T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MX FBA105070MX {
            get {
                return this.fBA105070MXField;
            }
            set {
                this.fBA105070MXField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MX {
        
        /// <summary>
        /// Entries are written in array order, one element each, and nothing here sorts them,
        /// removes duplicates or limits how many there are.
        /// </summary>
        private T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MXFBA105070MXxx[] fBA105070MXxxField;
        
        /// <summary>
        /// The constructor creates this, so FBA105070HJxx is written even when no detail rows are
        /// set, with every amount at 0.
        /// </summary>
        private Form105070Total fBA105070HJxxField;
        /// <summary>
        /// Only FBA105070HJxx is created here. FBA105070MXxx stays null until assigned, and a null array writes no
        /// FBA105070MXxx elements at all, so code that loops over FBA105070MXxx must check for null first.
        /// </summary>
        public T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MX() {
            this.FBA105070HJxx = new Form105070Total();
        }
        
        /// <summary>
        /// This uses XmlElementAttribute rather than XmlArrayAttribute, so the rows are written as
        /// repeated FBA105070MXxx elements directly inside FBA105070MX, with no wrapper element.
        /// For example, a two-entry array gives two sibling FBA105070MXxx elements followed by
        /// FBA105070HJxx.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("FBA105070MXxx")]
        public T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MXFBA105070MXxx[] FBA105070MXxx {
            get {
                return this.fBA105070MXxxField;
            }
            set {
                this.fBA105070MXxxField = value;
            }
        }
        
        /// <summary>
        /// This is declared after FBA105070MXxx, so its element follows the detail rows in the
        /// output; reordering these properties changes the element order.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("FBA105070HJxx")]
        public Form105070Total FBA105070HJxx {
            get {
                return this.fBA105070HJxxField;
            }
            set {
                this.fBA105070HJxxField = value;
            }
        }
    }
    
    /// <summary>
    /// One detail row, holding a string szdwmc and six double amount columns. The doubles are value
    /// types with no Specified companion, so each is always written, as 0 when never set, whereas
    /// szdwmc is left out when it is null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLSbbQysdsNdA2014FBA105070BodyFBA105070MXFBA105070MXxx {
        
        private string szdwmcField;
        
        private double gyxjzZzjeField;
        
        private double gyxjzAssgdjskcxeField;
        
        private double gyxjzSsjeField;
        
        private double gyxjzNstzjeField;
        
        private double fgyxjzZzjeField;
        
        private double nstzjeField;
        
        [global::System.Xml.Serialization.XmlElementAttribute("szdwmc")]
        public string szdwmc {
            get {
                return this.szdwmcField;
            }
            set {
                this.szdwmcField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("gyxjzZzje")]
        public double gyxjzZzje {
            get {
                return this.gyxjzZzjeField;
            }
            set {
                this.gyxjzZzjeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("gyxjzAssgdjskcxe")]
        public double gyxjzAssgdjskcxe {
            get {
                return this.gyxjzAssgdjskcxeField;
            }
            set {
                this.gyxjzAssgdjskcxeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("gyxjzSsje")]
        public double gyxjzSsje {
            get {
                return this.gyxjzSsjeField;
            }
            set {
                this.gyxjzSsjeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("gyxjzNstzje")]
        public double gyxjzNstzje {
            get {
                return this.gyxjzNstzjeField;
            }
            set {
                this.gyxjzNstzjeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("fgyxjzZzje")]
        public double fgyxjzZzje {
            get {
                return this.fgyxjzZzjeField;
            }
            set {
                this.fgyxjzZzjeField = value;
            }
        }
        
        /// <summary>
        /// This property has no XmlElementAttribute, so the serializer uses the property name
        /// itself as the element name. Unlike the attributed members above, renaming this property
        /// renames the nstzje element in the XML.
        /// </summary>
        public double nstzje {
            get {
                return this.nstzjeField;
            }
            set {
                this.nstzjeField = value;
            }
        }
    }
    
    /// <summary>
    /// Same amount columns as Form105070Row but without the unit name, written once as
    /// FBA105070HJxx. Nothing in these classes derives it from FBA105070MXxx, so it holds only what a caller
    /// assigns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Form105070Total {
        
        /// <summary>
        /// These fields default to 0 and are always written, so a total left unset serializes as
        /// explicit zeros rather than being left out.
        /// </summary>
        private double gyxjzZzjeField;
        
        private double gyxjzAssgdjskcxeField;
        
        private double gyxjzSsjeField;
        
        private double gyxjzNstzjeField;
        
        private double fgyxjzZzjeField;
        
        private double nstzjeField;
        
        [global::System.Xml.Serialization.XmlElementAttribute("gyxjzZzje")]
        public double gyxjzZzje {
            get {
                return this.gyxjzZzjeField;
            }
            set {
                this.gyxjzZzjeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("gyxjzAssgdjskcxe")]
        public double gyxjzAssgdjskcxe {
            get {
                return this.gyxjzAssgdjskcxeField;
            }
            set {
                this.gyxjzAssgdjskcxeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("gyxjzSsje")]
        public double gyxjzSsje {
            get {
                return this.gyxjzSsjeField;
            }
            set {
                this.gyxjzSsjeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("gyxjzNstzje")]
        public double gyxjzNstzje {
            get {
                return this.gyxjzNstzjeField;
            }
            set {
                this.gyxjzNstzjeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("fgyxjzZzje")]
        public double fgyxjzZzje {
            get {
                return this.fgyxjzZzjeField;
            }
            set {
                this.fgyxjzZzjeField = value;
            }
        }
        
        /// <summary>
        /// Like the row's nstzje, this has no attribute, so its element name comes from the
        /// property name and changes if the property is renamed.
        /// </summary>
        public double nstzje {
            get {
                return this.nstzjeField;
            }
            set {
                this.nstzjeField = value;
            }
        }
    }
}
