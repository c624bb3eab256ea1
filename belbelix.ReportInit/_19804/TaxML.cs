/*
 * Defines the XmlSerializer shapes for the twelve statements of form 19804. Each SheetDocument
 * class is a taxML root in the chinatax dataspec namespace that holds one statement element. Each
 * statement element carries a shared head and a body of mxxx rows. The head types in this first
 * namespace are reused by every statement, so changing sbbCwbbHead, sbbCwbbPublicHead or rqfw
 * changes the head of all twelve files at once. Constructors build the head chain down to the
 * period, so callers can fill nested head fields right after new; body starts null and must be
 * assigned. Each numeric row value has an XmlIgnore'd Specified flag that decides whether its
 * element is written.
 */
namespace belbelix._19804._000 {

    /// <summary>The head of every statement of form 19804: the public head alone.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbHead {

        /// <summary>
        /// Builds publicHead eagerly so head.publicHead.nsrsbh and the other head fields can be set
        /// straight after new. Every statement constructor below relies on this chain being
        /// present.
        /// </summary>
        public sbbCwbbHead() {
            this.publicHead = new sbbCwbbPublicHead();
        }

        public sbbCwbbPublicHead publicHead { get; set; }
    }

    /// <summary>
    /// Taxpayer, preparing unit (bzdw), date prepared (bzrq), fill date, filler, period (sssq) and
    /// print password.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbPublicHead {

        /// <summary>
        /// Creates the period object so sssq.rqQ and sssq.rqZ can be set without a null check. The
        /// string fields stay null, and XmlSerializer writes no element for a null string, so any
        /// head field left unset has no tag in the file.
        /// </summary>
        public sbbCwbbPublicHead() {
            this.sssq = new rqfw();
        }

        public string nsrsbh { get; set; }

        public string bzdw { get; set; }

        public string bzrq { get; set; }

        public string tbrq { get; set; }

        public string tbr { get; set; }

        /// <summary>
        /// The only nested object in the public head; it is written as an sssq element wrapping rqQ
        /// and rqZ.
        /// </summary>
        public rqfw sssq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        /// <summary>
        /// Kept as text, not DateTime, so the serializer writes the characters exactly as given and
        /// nothing here rejects a value in another format.
        /// </summary>
        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}

namespace belbelix._19804._001 {

    /// <summary>19804_001 资产负债表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument001 {

        /// <summary>
        /// The statement element is created here, and its own constructor creates head, so a new
        /// document needs only body and the head values. Serializing an untouched instance writes
        /// the empty head chain and no body.
        /// </summary>
        public SheetDocument001() {
            this.sbbCwbb2013XqyZcfzb = new T_taxMLSbbCwbb2013XqyZcfzb();
        }

        /// <summary>
        /// The property name is the element name under taxML, so renaming it changes the file. All
        /// twelve SheetDocument classes use the root taxML and differ only in this child, so a
        /// reader must pick the class from the sheet number before deserializing.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyZcfzb sbbCwbb2013XqyZcfzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyZcfzb {

        public T_taxMLSbbCwbb2013XqyZcfzb() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Written as a body element with one mxxx child per array entry. body starts null, and a
        /// null array produces no body element at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyZcfzbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyZcfzbMxxx {

        /// <summary>
        /// Row key. Sheets 001, 002, 003, 011 and 012 name it cwbb_fblc_dm, while 004 to 010 name
        /// it cwbb_fbxm_dm, so code that fills rows generically must use the right name for each
        /// sheet.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// A double defaults to 0, so without qmyeSpecified a blank cell and a real zero would look
        /// the same in the object.
        /// </summary>
        public double qmye { get; set; }

        /// <summary>
        /// XmlSerializer writes qmye only when this is true, and when reading it sets this true
        /// only if a qmye element was present. For example, qmye 1200.5 with the flag true gives a
        /// qmye element of 1200.5; with the flag false there is no element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmyeSpecified { get; set; }

        public double qcye { get; set; }

        /// <summary>
        /// Same pair for qcye. A row with qmyeSpecified true and qcyeSpecified false carries only
        /// qmye, and reading that row back gives qcye 0 with its flag false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qcyeSpecified { get; set; }
    }
}

namespace belbelix._19804._002 {

    /// <summary>19804_002 利润表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument002 {

        /// <summary>
        /// As in 001, the constructor builds the statement element and its head, and only body is
        /// left null.
        /// </summary>
        public SheetDocument002() {
            this.sbbCwbb2013XqyLrb = new T_taxMLSbbCwbb2013XqyLrb();
        }

        /// <summary>
        /// Becomes the sbbCwbb2013XqyLrb element under taxML; the same root name as the other
        /// sheets, so the class must match the sheet.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyLrb sbbCwbb2013XqyLrb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyLrb {

        public T_taxMLSbbCwbb2013XqyLrb() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyLrbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyLrbMxxx {

        /// <summary>
        /// Uses the cwbb_fblc_dm key name, like 001.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        public double bnje { get; set; }

        /// <summary>
        /// bnje and byje each have their own flag, so a row may send one amount and omit the other.
        /// Setting bnje without bnjeSpecified true drops it from the file without any error.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnjeSpecified { get; set; }

        public double byje { get; set; }

        /// <summary>
        /// If both flags are false, the mxxx element is still written and holds only its row key,
        /// when that key is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjeSpecified { get; set; }
    }
}

namespace belbelix._19804._003 {

    /// <summary>19804_003 现金流量表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument003 {

        /// <summary>
        /// Builds the statement element and head; body must be assigned before serializing, or the
        /// file has no rows.
        /// </summary>
        public SheetDocument003() {
            this.sbbCwbb2013XqyXjllb = new T_taxMLSbbCwbb2013XqyXjllb();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyXjllb. It has the same amount names, bnje and byje,
        /// as 002, but it is a separate type, so rows cannot be shared between the two arrays.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyXjllb sbbCwbb2013XqyXjllb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyXjllb {

        public T_taxMLSbbCwbb2013XqyXjllb() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyXjllbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyXjllbMxxx {

        /// <summary>
        /// Key name cwbb_fblc_dm, as in 001 to 003.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        public double bnje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnjeSpecified { get; set; }

        public double byje { get; set; }

        /// <summary>
        /// When reading, an absent byje leaves byje 0 with this flag false, so check the flag
        /// before treating 0 as a filed amount.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjeSpecified { get; set; }
    }
}

namespace belbelix._19804._004 {

    /// <summary>19804_004: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument004 {

        /// <summary>
        /// First of the sheets keyed by cwbb_fbxm_dm. The constructor again prepares head but not
        /// body.
        /// </summary>
        public SheetDocument004() {
            this.sbbCwbb2013XqyFzDqtzPl = new T_taxMLSbbCwbb2013XqyFzDqtzPl();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyFzDqtzPl.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyFzDqtzPl sbbCwbb2013XqyFzDqtzPl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzDqtzPl {

        public T_taxMLSbbCwbb2013XqyFzDqtzPl() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzDqtzPlMxxx {

        /// <summary>
        /// Key name cwbb_fbxm_dm, not cwbb_fblc_dm; copying row code from 001 to 003 without
        /// renaming it writes the wrong element.
        /// </summary>
        public string cwbb_fbxm_dm { get; set; }

        public double qmzmye { get; set; }

        /// <summary>
        /// Each of the three amounts has its own flag. For example, with qmzmye 500 and qmsj 480
        /// flagged true and ceSpecified false, the mxxx element holds qmzmye and qmsj but no ce.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmzmyeSpecified { get; set; }

        public double qmsj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmsjSpecified { get; set; }

        /// <summary>
        /// ce is written only when ceSpecified is true; nothing in this class computes it from the
        /// other two amounts.
        /// </summary>
        public double ce { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ceSpecified { get; set; }
    }
}

namespace belbelix._19804._005 {

    /// <summary>19804_005: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument005 {

        /// <summary>
        /// Builds the statement element and head; body is left null.
        /// </summary>
        public SheetDocument005() {
            this.sbbCwbb2013XqyFzYszkPl = new T_taxMLSbbCwbb2013XqyFzYszkPl();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyFzYszkPl.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyFzYszkPl sbbCwbb2013XqyFzYszkPl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzYszkPl {

        public T_taxMLSbbCwbb2013XqyFzYszkPl() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyFzYszkPlMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzYszkPlMxxx {

        public string cwbb_fbxm_dm { get; set; }

        public double qmzmye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmzmyeSpecified { get; set; }

        /// <summary>
        /// Two amounts, qmzmye and nczmye, each written only under its own Specified flag.
        /// </summary>
        public double nczmye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nczmyeSpecified { get; set; }
    }
}

namespace belbelix._19804._006 {

    /// <summary>19804_006: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument006 {

        /// <summary>
        /// Builds the statement element and head; body is left null.
        /// </summary>
        public SheetDocument006() {
            this.sbbCwbb2013XqyFzChPl = new T_taxMLSbbCwbb2013XqyFzChPl();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyFzChPl. Its rows have the same three amounts as 004,
        /// but they are a distinct type.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyFzChPl sbbCwbb2013XqyFzChPl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzChPl {

        public T_taxMLSbbCwbb2013XqyFzChPl() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyFzChPlMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzChPlMxxx {

        public string cwbb_fbxm_dm { get; set; }

        public double qmzmye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmzmyeSpecified { get; set; }

        public double qmsj { get; set; }

        /// <summary>
        /// As in 004: each of qmzmye, qmsj and ce appears in the file only when its flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmsjSpecified { get; set; }

        public double ce { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ceSpecified { get; set; }
    }
}

namespace belbelix._19804._007 {

    /// <summary>19804_007 固定资产明细: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument007 {

        /// <summary>
        /// Builds the statement element and head; body is left null.
        /// </summary>
        public SheetDocument007() {
            this.sbbCwbb2013XqyFzGdzcPl = new T_taxMLSbbCwbb2013XqyFzGdzcPl();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyFzGdzcPl.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyFzGdzcPl sbbCwbb2013XqyFzGdzcPl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzGdzcPl {

        public T_taxMLSbbCwbb2013XqyFzGdzcPl() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzGdzcPlMxxx {

        public string cwbb_fbxm_dm { get; set; }

        public double yj { get; set; }

        /// <summary>
        /// yj, ljzj and qmzmjz are independent. For example, yj 10000 flagged true with both other
        /// flags false writes a row with the key and yj only.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yjSpecified { get; set; }

        public double ljzj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ljzjSpecified { get; set; }

        public double qmzmjz { get; set; }

        /// <summary>
        /// Reading a row without qmzmjz leaves qmzmjz 0 and this flag false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmzmjzSpecified { get; set; }
    }
}

namespace belbelix._19804._008 {

    /// <summary>19804_008: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument008 {

        /// <summary>
        /// Builds the statement element and head; body is left null.
        /// </summary>
        public SheetDocument008() {
            this.sbbCwbb2013XqyFzYfzgxcPl = new T_taxMLSbbCwbb2013XqyFzYfzgxcPl();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyFzYfzgxcPl. Its rows share the qmzmye and nczmye pair
        /// with 005 and 009, but each sheet has its own row type.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyFzYfzgxcPl sbbCwbb2013XqyFzYfzgxcPl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzYfzgxcPl {

        public T_taxMLSbbCwbb2013XqyFzYfzgxcPl() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzYfzgxcPlMxxx {

        public string cwbb_fbxm_dm { get; set; }

        public double qmzmye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmzmyeSpecified { get; set; }

        public double nczmye { get; set; }

        /// <summary>
        /// nczmye is written only when this flag is true; a 0 set without the flag leaves no
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nczmyeSpecified { get; set; }
    }
}

namespace belbelix._19804._009 {

    /// <summary>19804_009: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument009 {

        /// <summary>
        /// Builds the statement element and head; body is left null.
        /// </summary>
        public SheetDocument009() {
            this.sbbCwbb2013XqyFzYjsfPl = new T_taxMLSbbCwbb2013XqyFzYjsfPl();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyFzYjsfPl.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyFzYjsfPl sbbCwbb2013XqyFzYjsfPl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzYjsfPl {

        public T_taxMLSbbCwbb2013XqyFzYjsfPl() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzYjsfPlMxxx {

        public string cwbb_fbxm_dm { get; set; }

        public double qmzmye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmzmyeSpecified { get; set; }

        /// <summary>
        /// Same qmzmye and nczmye pair as 005 and 008, each gated by its own flag.
        /// </summary>
        public double nczmye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nczmyeSpecified { get; set; }
    }
}

namespace belbelix._19804._010 {

    /// <summary>19804_010: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument010 {

        /// <summary>
        /// Builds the statement element and head; body is left null. This is the last of the
        /// cwbb_fbxm_dm sheets.
        /// </summary>
        public SheetDocument010() {
            this.sbbCwbb2013XqyFzLrfpPl = new T_taxMLSbbCwbb2013XqyFzLrfpPl();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyFzLrfpPl.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyFzLrfpPl sbbCwbb2013XqyFzLrfpPl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzLrfpPl {

        public T_taxMLSbbCwbb2013XqyFzLrfpPl() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyFzLrfpPlMxxx {

        public string cwbb_fbxm_dm { get; set; }

        public double bnje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnjeSpecified { get; set; }

        /// <summary>
        /// snje is written only when snjeSpecified is true. A row with bnje 300 flagged true and
        /// snjeSpecified false carries only bnje.
        /// </summary>
        public double snje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._19804._011 {

    /// <summary>19804_011 利润表年报: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument011 {

        /// <summary>
        /// Builds the statement element and head; body is left null. From here on, the key returns
        /// to cwbb_fblc_dm.
        /// </summary>
        public SheetDocument011() {
            this.sbbCwbb2013XqyLrbNb = new T_taxMLSbbCwbb2013XqyLrbNb();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyLrbNb, which is distinct from the sbbCwbb2013XqyLrb
        /// element of 002.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyLrbNb sbbCwbb2013XqyLrbNb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyLrbNb {

        public T_taxMLSbbCwbb2013XqyLrbNb() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyLrbNbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyLrbNbMxxx {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// Uses bnje and snje, where 002 has bnje and byje, so code shared with 002 must map the
        /// second amount to a different property.
        /// </summary>
        public double bnje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnjeSpecified { get; set; }

        public double snje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._19804._012 {

    /// <summary>19804_012 现金流量表年报: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class SheetDocument012 {

        /// <summary>
        /// Builds the statement element and head; body is left null.
        /// </summary>
        public SheetDocument012() {
            this.sbbCwbb2013XqyXjllbNb = new T_taxMLSbbCwbb2013XqyXjllbNb();
        }

        /// <summary>
        /// Child of taxML named sbbCwbb2013XqyXjllbNb, which is distinct from the
        /// sbbCwbb2013XqyXjllb element of 003.
        /// </summary>
        public T_taxMLSbbCwbb2013XqyXjllbNb sbbCwbb2013XqyXjllbNb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyXjllbNb {

        public T_taxMLSbbCwbb2013XqyXjllbNb() {
            this.head = new belbelix._19804._000.sbbCwbbHead();
        }

        public belbelix._19804._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013XqyXjllbNbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013XqyXjllbNbMxxx {

        /// <summary>
        /// Key name cwbb_fblc_dm, as in 011.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        public double bnje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnjeSpecified { get; set; }

        public double snje { get; set; }

        /// <summary>
        /// snje appears in the file only when this is true. After reading, a false flag means the
        /// file had no snje element, even though snje reads as 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}
