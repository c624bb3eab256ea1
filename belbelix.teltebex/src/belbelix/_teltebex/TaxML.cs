/*
 * Describes, for XmlSerializer, the taxML documents for four teltebex statements and the head they
 * share. Namespace _000 holds the head: sbbCwbbHead wraps sbbCwbbPublicHead, which nests an rqfw
 * period. Each of _001 to _004 has a root class mapped to the taxML element, a statement class
 * holding that head and a body array, and a row class of a line code plus double amounts with
 * Specified flags. Constructors build the chain root, statement, head, public head, period, so a
 * new root can be filled by assignment down that path with no null checks; only body starts null.
 */
namespace belbelix._teltebex._000 {

    /// <summary>The head of every statement of form teltebex: the public head alone.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbHead {

        /// <summary>
        /// Created here so callers can set head.publicHead fields straight after building a
        /// statement. When reading, the serializer calls this constructor first and then replaces
        /// publicHead if the element is present.
        /// </summary>
        public sbbCwbbHead() {
            this.publicHead = new sbbCwbbPublicHead();
        }

        /// <summary>
        /// If this is set to null, no publicHead element is written, since the member is not marked
        /// nullable.
        /// </summary>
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
        /// Because sssq starts as an empty rqfw, a serialized head always carries an sssq element,
        /// even before its dates are set, unless a caller sets it to null.
        /// </summary>
        public sbbCwbbPublicHead() {
            this.sssq = new rqfw();
        }

        /// <summary>
        /// Each string member here is written as a child element when non-null and left out when
        /// null; an empty string gives an empty element.
        /// </summary>
        public string nsrsbh { get; set; }

        public string bzdw { get; set; }

        /// <summary>
        /// bzrq and tbrq are plain strings; no date format is checked or applied by these types.
        /// </summary>
        public string bzrq { get; set; }

        public string tbrq { get; set; }

        public string tbr { get; set; }

        public rqfw sssq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        /// <summary>
        /// Both ends are strings, so nothing here checks their format or that rqQ is not after rqZ.
        /// Either end left null is simply omitted from sssq.
        /// </summary>
        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}

namespace belbelix._teltebex._001 {

    /// <summary>teltebex_001 资产负债表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class BalanceSheetGeneralDocument {

        /// <summary>
        /// The constructor chain fills sbbCwbb2013YbQyZcfzb, its head, that head's publicHead and
        /// sssq, so a new document has every head object in place and only body left null.
        /// </summary>
        public BalanceSheetGeneralDocument() {
            this.sbbCwbb2013YbQyZcfzb = new T_taxMLSbbCwbb2013YbQyZcfzb();
        }

        /// <summary>
        /// The element name comes from this property, inside the taxML root. The class name never
        /// appears in the XML, because XmlRoot names the root.
        /// </summary>
        public T_taxMLSbbCwbb2013YbQyZcfzb sbbCwbb2013YbQyZcfzb { get; set; }

        /// <summary>
        /// name, version and cnName are written as attributes of the taxML root rather than as
        /// child elements.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013YbQyZcfzb {

        /// <summary>
        /// Gives each statement its own sbbCwbbHead, so two new documents never share a head object
        /// unless a caller assigns one across.
        /// </summary>
        public T_taxMLSbbCwbb2013YbQyZcfzb() {
            this.head = new belbelix._teltebex._000.sbbCwbbHead();
        }

        public belbelix._teltebex._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Each row becomes one mxxx element inside body, in array order. Body starts null, and a
        /// null array writes no body element, so callers must assign the rows themselves.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public BalanceSheetGeneralRow[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetGeneralRow {

        /// <summary>
        /// Line code of the row, written as text. A null code leaves this element out while the
        /// rest of the row is still written.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        public double qmye { get; set; }

        /// <summary>
        /// qmye is written only when this flag is true. A double left at 0 with the flag false
        /// leaves no qmye element, while 0 with the flag true writes &lt;qmye&gt;0&lt;/qmye&gt;. On
        /// reading, the flag is set true for each qmye found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmyeSpecified { get; set; }

        public double ncye { get; set; }

        /// <summary>
        /// Works like qmyeSpecified but independently, so a row may carry qmye, ncye, both or
        /// neither.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncyeSpecified { get; set; }
    }
}

namespace belbelix._teltebex._002 {

    /// <summary>teltebex_002 利润表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class IncomeStatementGeneralDocument {

        /// <summary>
        /// Same chain as the balance-sheet document: the constructor builds sbbCwbb2013YbQyLrb and,
        /// through it, the shared head types, leaving body null.
        /// </summary>
        public IncomeStatementGeneralDocument() {
            this.sbbCwbb2013YbQyLrb = new T_taxMLSbbCwbb2013YbQyLrb();
        }

        /// <summary>
        /// This property name becomes the statement element's name under the taxML root.
        /// </summary>
        public T_taxMLSbbCwbb2013YbQyLrb sbbCwbb2013YbQyLrb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013YbQyLrb {

        /// <summary>
        /// Each statement gets a fresh head; assigning null here drops the head element from the
        /// XML.
        /// </summary>
        public T_taxMLSbbCwbb2013YbQyLrb() {
            this.head = new belbelix._teltebex._000.sbbCwbbHead();
        }

        public belbelix._teltebex._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Rows go out as mxxx elements in array order; a null array writes no body.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public IncomeStatementGeneralRow[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeStatementGeneralRow {

        public string cwbb_fblc_dm { get; set; }

        public double bnje { get; set; }

        /// <summary>
        /// Set this whenever bnje is assigned. Without it the amount is dropped from the XML even
        /// when non-zero: bnje = 1500.25 with the flag false writes nothing for it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnjeSpecified { get; set; }

        public double snje { get; set; }

        /// <summary>
        /// Independent of bnjeSpecified; each amount needs its own flag set to appear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._teltebex._003 {

    /// <summary>teltebex_003 现金流量表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class CashFlowGeneralDocument {

        /// <summary>
        /// Cash-flow rows have the same two amount members, bnje and snje, as the income-statement
        /// rows. They are a separate class in a separate namespace, so one row type cannot go into
        /// the other's body.
        /// </summary>
        public CashFlowGeneralDocument() {
            this.sbbCwbb2013YbQyXjllb = new T_taxMLSbbCwbb2013YbQyXjllb();
        }

        /// <summary>
        /// The statement element takes this property's name inside the taxML root.
        /// </summary>
        public T_taxMLSbbCwbb2013YbQyXjllb sbbCwbb2013YbQyXjllb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013YbQyXjllb {

        /// <summary>
        /// Builds the shared head chain, so head.publicHead.sssq is ready for assignment at once.
        /// </summary>
        public T_taxMLSbbCwbb2013YbQyXjllb() {
            this.head = new belbelix._teltebex._000.sbbCwbbHead();
        }

        public belbelix._teltebex._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// One mxxx element per row, in array order; body stays null until assigned.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public CashFlowGeneralRow[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CashFlowGeneralRow {

        public string cwbb_fblc_dm { get; set; }

        public double bnje { get; set; }

        /// <summary>
        /// The serializer writes bnje only while this is true and sets it on reading when bnje is
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnjeSpecified { get; set; }

        public double snje { get; set; }

        /// <summary>
        /// snje follows the same rule on its own flag, so either amount can be left out alone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._teltebex._004 {

    /// <summary>teltebex_004 股东权益变动表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class EquityChangesGeneralDocument {

        /// <summary>
        /// Same constructor chain as the other statements; only body is left null.
        /// </summary>
        public EquityChangesGeneralDocument() {
            this.sbbCwbb2013YbQySyzqybdb = new T_taxMLSbbCwbb2013YbQySyzqybdb();
        }

        /// <summary>
        /// Its name becomes the statement element under taxML.
        /// </summary>
        public T_taxMLSbbCwbb2013YbQySyzqybdb sbbCwbb2013YbQySyzqybdb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013YbQySyzqybdb {

        /// <summary>
        /// A fresh head per statement, with publicHead and sssq already created by their own
        /// constructors.
        /// </summary>
        public T_taxMLSbbCwbb2013YbQySyzqybdb() {
            this.head = new belbelix._teltebex._000.sbbCwbbHead();
        }

        public belbelix._teltebex._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Each row is written as one mxxx in array order; a null array writes no body.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public EquityChangesGeneralRow[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class EquityChangesGeneralRow {

        /// <summary>
        /// One equity-change line: its line code, then six amounts under the bnje_ prefix and six
        /// under snje_, with the same six suffixes in each group.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        public double bnje_sszb { get; set; }

        /// <summary>
        /// Each of the twelve amounts has its own Specified flag, and an amount is written only
        /// while its flag is true. A row can fill any subset of columns, and a set amount whose
        /// flag stays false vanishes from the file.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_sszbSpecified { get; set; }

        public double bnje_zbgj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_zbgjSpecified { get; set; }

        public double bnje_kcg { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_kcgSpecified { get; set; }

        public double bnje_yygj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_yygjSpecified { get; set; }

        public double bnje_wfplr { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_wfplrSpecified { get; set; }

        public double bnje_syzqyhj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_syzqyhjSpecified { get; set; }

        /// <summary>
        /// The snje_ group mirrors the bnje_ group suffix by suffix. No member is derived from
        /// another, so each value and its flag must be assigned on their own.
        /// </summary>
        public double snje_sszb { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_sszbSpecified { get; set; }

        public double snje_zbgj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_zbgjSpecified { get; set; }

        public double snje_kcg { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_kcgSpecified { get; set; }

        public double snje_yygj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_yygjSpecified { get; set; }

        public double snje_wfplr { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_wfplrSpecified { get; set; }

        public double snje_syzqyhj { get; set; }

        /// <summary>
        /// After this flag the row has no further members, so a row with all twelve flags false and
        /// a null code serializes as an empty mxxx element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_syzqyhjSpecified { get; set; }
    }
}
