/*
 * Maps one schedule's XML document to objects for XmlSerializer. A taxML root carries version,
 * name and cnName as attributes and has one sbbQysdsNdA2014FBA105080 child, which holds a head
 * wrapping a publicHead and a body that lists rows. The constructors chain from the root down to
 * publicHead, so new T_taxML().Return.head.publicHead is ready to fill, while body starts null and
 * must be assigned an array before any rows are written. The row and date classes map the XML
 * element names to different property names through attributes, so code reads the property names
 * while the file keeps the element names.
 */
namespace belbelix._caltavo._017 {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [global::System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        /// <summary>
        /// The property for this field is named Return, but the attribute on Return fixes the XML
        /// element name, so the word Return never appears in the document.
        /// </summary>
        private Form105080Return sbbQysdsNdA2014FBA105080Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        /// <summary>
        /// This builds Return, which in turn builds head and publicHead, so a new root has the
        /// whole head chain non-null. Reading a document that lacks the schedule element keeps this
        /// empty instance, because the serializer sets only the members it finds.
        /// </summary>
        public T_taxML() {
            this.Return = new Form105080Return();
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("sbbQysdsNdA2014FBA105080")]
        public Form105080Return Return {
            get {
                return this.sbbQysdsNdA2014FBA105080Field;
            }
            set {
                this.sbbQysdsNdA2014FBA105080Field = value;
            }
        }
        
        /// <summary>
        /// version, name and cnName are written as attributes of the taxML element rather than as
        /// child elements, and the constructor leaves all three at their type defaults.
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
    public class Form105080Return {
        
        private T_taxMLSbbQysdsNdA2014FBA105080Head headField;
        
        /// <summary>
        /// This stays null until assigned. A null array writes no body element at all, while an
        /// empty array writes an empty body element.
        /// </summary>
        private Form105080Row[] bodyField;
        public Form105080Return() {
            this.head = new T_taxMLSbbQysdsNdA2014FBA105080Head();
        }
        
        public T_taxMLSbbQysdsNdA2014FBA105080Head head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <summary>
        /// With XmlArrayItemAttribute and no XmlArrayAttribute, the array is wrapped in an element
        /// named after the property, body, with one FBA105080MXxx child per entry. For example,
        /// three rows give a body element containing three FBA105080MXxx elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("FBA105080MXxx", IsNullable=false)]
        public Form105080Row[] body {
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
    public class T_taxMLSbbQysdsNdA2014FBA105080Head {
        
        private sbbPublicHead publicHeadField;
        /// <summary>
        /// This creates publicHead, so the chain started by T_taxML's constructor reaches all the
        /// way down.
        /// </summary>
        public T_taxMLSbbQysdsNdA2014FBA105080Head() {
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
    
    /// <summary>
    /// Maps two strings, StartDate to the rqQ element and EndDate to rqZ. The values stay strings,
    /// so no format is parsed or checked here, and a null value leaves its element out.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DateRange {
        
        private string rqQField;
        
        private string rqZField;
        
        [global::System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string StartDate {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string EndDate {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }
    
    /// <summary>
    /// One body row. LineCode and AdjustmentReasonCode are strings that are left out when null, and
    /// the nine doubles are always written, as 0 when unset. Element names come from the
    /// attributes, so these properties can be renamed without changing the XML, except ssjeQze.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Form105080Row {
        
        private string fblcField;
        
        private double zzjeZczzjeField;
        
        private double zzjeBnjjtxeField;
        
        private double zzjeLjzjtxeField;
        
        private double ssjeZcjsjcField;
        
        private double ssjeBnzjtxeField;
        
        private double ssjeBnjszjtxeField;
        
        private double ssjeQzeField;
        
        private double ssjeLjzjtxeField;
        
        private double nstzJeField;
        
        /// <summary>
        /// This is kept as a plain string, so any code value passes through without being checked.
        /// </summary>
        private string nstzTzyyDmField;
        
        [global::System.Xml.Serialization.XmlElementAttribute("fblc")]
        public string LineCode {
            get {
                return this.fblcField;
            }
            set {
                this.fblcField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("zzjeZczzje")]
        public double VatStandardAmount {
            get {
                return this.zzjeZczzjeField;
            }
            set {
                this.zzjeZczzjeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("zzjeBnjjtxe")]
        public double VatCurrentDeduction {
            get {
                return this.zzjeBnjjtxeField;
            }
            set {
                this.zzjeBnjjtxeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("zzjeLjzjtxe")]
        public double VatCumulativeDeduction {
            get {
                return this.zzjeLjzjtxeField;
            }
            set {
                this.zzjeLjzjtxeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("ssjeZcjsjc")]
        public double IncomeAssetCostDeduction {
            get {
                return this.ssjeZcjsjcField;
            }
            set {
                this.ssjeZcjsjcField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("ssjeBnzjtxe")]
        public double IncomeCurrentDepreciation {
            get {
                return this.ssjeBnzjtxeField;
            }
            set {
                this.ssjeBnzjtxeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("ssjeBnjszjtxe")]
        public double IncomeCurrentTaxDeduction {
            get {
                return this.ssjeBnjszjtxeField;
            }
            set {
                this.ssjeBnjszjtxeField = value;
            }
        }
        
        /// <summary>
        /// ssjeQze has no XmlElementAttribute, so its element is named after the property and
        /// renaming it changes the XML. Because of where it is declared, it is written between
        /// ssjeBnjszjtxe and ssjeLjzjtxe.
        /// </summary>
        public double ssjeQze {
            get {
                return this.ssjeQzeField;
            }
            set {
                this.ssjeQzeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("ssjeLjzjtxe")]
        public double IncomeCumulativeDeduction {
            get {
                return this.ssjeLjzjtxeField;
            }
            set {
                this.ssjeLjzjtxeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("nstzJe")]
        public double AdjustmentAmount {
            get {
                return this.nstzJeField;
            }
            set {
                this.nstzJeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("nstzTzyyDm")]
        public string AdjustmentReasonCode {
            get {
                return this.nstzTzyyDmField;
            }
            set {
                this.nstzTzyyDmField = value;
            }
        }
    }
}
