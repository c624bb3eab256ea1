/*
 * Defines the classes that XmlSerializer turns into taxML documents for four statements of form
 * 19806. Each statement has a root class mapped to the taxML element. That root holds one wrapper
 * element, and the wrapper holds the shared head from the _000 namespace plus a body array of rows
 * written as mxxx elements. Constructors build the head chain down to the period, so callers can
 * fill head fields at once, but the body array must be supplied by the caller. Each amount is
 * written only when its paired Specified flag is true.
 */
namespace belbelix._19806._000 {

    /// <summary>The head of every statement of form 19806: the public head alone.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbHead {

        /// <summary>
        /// Creates the public head up front so head.publicHead is not null after construction; on
        /// reading, the serializer replaces it only when the XML carries a publicHead element.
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
        /// Creates the period up front so sssq.rqQ and sssq.rqZ can be set without a null check.
        /// </summary>
        public sbbCwbbPublicHead() {
            this.sssq = new rqfw();
        }

        /// <summary>
        /// XmlSerializer leaves out string properties that are null, so an unset field such as tbr
        /// or dymm produces no element at all rather than an empty one.
        /// </summary>
        public string nsrsbh { get; set; }

        public string bzdw { get; set; }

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
        /// Plain strings with no format check here: whatever text is assigned is written unchanged.
        /// </summary>
        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}

namespace belbelix._19806._001 {

    /// <summary>19806_001 资产负债表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class BalanceSheetSmallDocument {

        /// <summary>
        /// All four documents use taxML in the dataspec namespace as their root, so the root
        /// element alone does not tell them apart; the child element, here sbbCwbb2013YhyZcfzb,
        /// does. The constructor builds that wrapper and, through it, the head.
        /// </summary>
        public BalanceSheetSmallDocument() {
            this.sbbCwbb2013YhyZcfzb = new T_taxMLSbbCwbb2013YhyZcfzb();
        }

        public T_taxMLSbbCwbb2013YhyZcfzb sbbCwbb2013YhyZcfzb { get; set; }

        /// <summary>
        /// name, version and cnName are written as attributes on the taxML element, not as child
        /// elements, and the constructor leaves them at their defaults.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    /// <summary>
    /// Wrapper written as the sbbCwbb2013YhyZcfzb element, holding head and body.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013YhyZcfzb {

        public T_taxMLSbbCwbb2013YhyZcfzb() {
            this.head = new belbelix._19806._000.sbbCwbbHead();
        }

        public belbelix._19806._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Written as a body element with one mxxx child per row. It starts null, and XmlSerializer
        /// writes no body element for a null array, so rows must be assigned before serializing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public BalanceSheetSmallRow[] body { get; set; }
    }

    /// <summary>
    /// One mxxx element: the string cwbb_fblc_dm and two amounts, each gated by its own flag.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetSmallRow {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// XmlSerializer writes doubles culture-invariantly, so 1234.5 is written as 1234.5 even
        /// where the locale uses a decimal comma.
        /// </summary>
        public double qmye { get; set; }

        /// <summary>
        /// Specified pattern: qmye is written only when this is true, so with the flag false and
        /// qmye set to 1234.5 the element is still omitted. On reading, the serializer sets the
        /// flag true when the element is present. The flag itself never appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmyeSpecified { get; set; }

        public double ncye { get; set; }

        /// <summary>
        /// Defaults to false like every flag here, so a caller who wants an explicit zero for ncye
        /// must set ncye to 0 and also set this flag to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncyeSpecified { get; set; }
    }
}

namespace belbelix._19806._002 {

    /// <summary>19806_002 利润表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class CurrentIncomeStatementReport {

        /// <summary>
        /// Same layout as the first document, with sbbCwbb2013YhyLrb as the child element under
        /// taxML.
        /// </summary>
        public CurrentIncomeStatementReport() {
            this.sbbCwbb2013YhyLrb = new T_taxMLSbbCwbb2013YhyLrb();
        }

        public T_taxMLSbbCwbb2013YhyLrb sbbCwbb2013YhyLrb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    /// <summary>
    /// Wrapper written as the sbbCwbb2013YhyLrb element, holding the shared head type and this
    /// statement's rows.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013YhyLrb {

        public T_taxMLSbbCwbb2013YhyLrb() {
            this.head = new belbelix._19806._000.sbbCwbbHead();
        }

        public belbelix._19806._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Null until assigned, and a null array yields no body element, so an empty statement
        /// still needs an array, even one of length zero, to produce a body element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public CurrentIncomeStatementItem[] body { get; set; }
    }

    /// <summary>
    /// bqje and snje have independent flags, so a row may carry one amount, both or neither. With
    /// neither flag set, the mxxx element holds only cwbb_fblc_dm, provided that string is set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CurrentIncomeStatementItem {

        public string cwbb_fblc_dm { get; set; }

        public double bqje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bqjeSpecified { get; set; }

        public double snje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._19806._003 {

    /// <summary>19806_003 现金流量表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class CashFlowSmallDocument {

        /// <summary>
        /// Same layout again, with sbbCwbb2013YhyXjllb as the child element under taxML.
        /// </summary>
        public CashFlowSmallDocument() {
            this.sbbCwbb2013YhyXjllb = new T_taxMLSbbCwbb2013YhyXjllb();
        }

        public T_taxMLSbbCwbb2013YhyXjllb sbbCwbb2013YhyXjllb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    /// <summary>
    /// Wrapper written as the sbbCwbb2013YhyXjllb element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013YhyXjllb {

        public T_taxMLSbbCwbb2013YhyXjllb() {
            this.head = new belbelix._19806._000.sbbCwbbHead();
        }

        public belbelix._19806._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Rows are CashFlowSmallRow, so items built for the income statement cannot be placed here
        /// even though their fields match.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public CashFlowSmallRow[] body { get; set; }
    }

    /// <summary>
    /// Same field names and flags as CurrentIncomeStatementItem, but a separate type, so each
    /// document accepts only its own rows.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CashFlowSmallRow {

        public string cwbb_fblc_dm { get; set; }

        public double bqje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bqjeSpecified { get; set; }

        public double snje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._19806._004 {

    /// <summary>19806_004 股东权益变动表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class CurrentEquityChangesReport {

        /// <summary>
        /// Same layout again, with sbbCwbb2013YhySyzqybdb as the child element under taxML.
        /// </summary>
        public CurrentEquityChangesReport() {
            this.sbbCwbb2013YhySyzqybdb = new T_taxMLSbbCwbb2013YhySyzqybdb();
        }

        public T_taxMLSbbCwbb2013YhySyzqybdb sbbCwbb2013YhySyzqybdb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013YhySyzqybdb {

        /// <summary>
        /// Creates the head so the shared _000 head fields can be filled directly on a new report.
        /// </summary>
        public T_taxMLSbbCwbb2013YhySyzqybdb() {
            this.head = new belbelix._19806._000.sbbCwbbHead();
        }

        public belbelix._19806._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public CurrentEquityChangeItem[] body { get; set; }
    }

    /// <summary>
    /// Eighteen amounts: nine bnje_ fields and nine snje_ fields with matching suffixes, each with
    /// its own Specified flag.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CurrentEquityChangeItem {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// Every flag in this class defaults to false. A row written without setting any flag
        /// therefore carries only cwbb_fblc_dm, and each amount needs its flag set to appear.
        /// </summary>
        public double bnje_sszb { get; set; }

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

        public double bnje_ybfxzb { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_ybfxzbSpecified { get; set; }

        public double bnje_wfplr { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_wfplrSpecified { get; set; }

        public double bnje_qt { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_qtSpecified { get; set; }

        public double bnje_ssgdqy { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_ssgdqySpecified { get; set; }

        public double bnje_syzqyhj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_syzqyhjSpecified { get; set; }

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

        public double snje_ybfxzb { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_ybfxzbSpecified { get; set; }

        public double snje_wfplr { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_wfplrSpecified { get; set; }

        public double snje_qt { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_qtSpecified { get; set; }

        public double snje_ssgdqy { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_ssgdqySpecified { get; set; }

        /// <summary>
        /// No field here is derived from another: each value, this one included, is written exactly
        /// as set, and nothing checks it against the other columns.
        /// </summary>
        public double snje_syzqyhj { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_syzqyhjSpecified { get; set; }
    }
}
