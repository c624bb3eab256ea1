/*
 * Defines the XmlSerializer shapes of the three taxML statement files of form 19817: a shared head
 * type in one namespace and, in three more, a root per statement whose single child holds that
 * head and a body of mxxx lines. Every type carries the same XML namespace, so the head and line
 * elements are qualified like their roots. Constructors build the head chain (head, publicHead,
 * sssq) up front so a writer can fill fields at once, while each body array is left for the caller
 * to assign. Amounts sit beside bool XxxSpecified flags, which XmlSerializer reads to decide
 * whether to emit the amount at all.
 */
namespace belbelix._19817._000 {

    /// <summary>The head of every statement of form 19817: the public head alone.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbHead {

        /// <summary>
        /// Creates the public head eagerly, so head.publicHead is not null on a fresh object and a
        /// writer can set its fields directly; setting it to null through the setter would leave
        /// the publicHead element out of the output.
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
        /// Likewise builds the period object, so sssq.rqQ and sssq.rqZ can be assigned without a
        /// null check.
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
        /// Serialized as a nested sssq element holding rqQ then rqZ, because rqfw is a class rather
        /// than a string.
        /// </summary>
        public rqfw sssq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}

namespace belbelix._19817._001 {

    /// <summary>19817_001 资产负债表: the taxML file that GetXmlBySheet writes from sheet 0.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class BalanceSheetXml {

        /// <summary>
        /// Each root wraps exactly one statement element, created here together with its head
        /// chain; the three roots differ only in that element's name and its line type.
        /// </summary>
        public BalanceSheetXml() {
            this.sbbCwbb2014SydwZcfzbNb = new T_taxMLSbbCwbb2014SydwZcfzbNb();
        }

        public T_taxMLSbbCwbb2014SydwZcfzbNb sbbCwbb2014SydwZcfzbNb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwZcfzbNb {

        public T_taxMLSbbCwbb2014SydwZcfzbNb() {
            this.head = new belbelix._19817._000.sbbCwbbHead();
        }

        public belbelix._19817._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// XmlArrayItem makes this a body element containing one mxxx element per array entry, in
        /// array order; the constructor leaves the array null, so the code that reads the sheet
        /// must assign it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2014SydwZcfzbNbMxxx[] body { get; set; }
    }

    /// <summary>One line (cwbb_fblc_dm 1-47): end-of-period (qmye) and opening (ncye) balance.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwZcfzbNbMxxx {

        /// <summary>
        /// Kept as a string, so the line code is written exactly as assigned, e.g. "1" rather than
        /// a formatted number.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        public double qmye { get; set; }

        /// <summary>
        /// XmlSerializer writes qmye only when this flag is true; with qmye = 12.5 and the flag
        /// left at its default false, the line carries no qmye element at all. The same holds for
        /// ncye and ncyeSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmyeSpecified { get; set; }

        public double ncye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncyeSpecified { get; set; }
    }
}

namespace belbelix._19817._002 {

    /// <summary>19817_002 收入支出表: the taxML file that GetXmlBySheet writes from sheet 1.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class IncomeStatementXml {

        /// <summary>
        /// Built like BalanceSheetXml: the statement element and its head exist from the start.
        /// </summary>
        public IncomeStatementXml() {
            this.sbbCwbb2014SydwSrzcbNb = new T_taxMLSbbCwbb2014SydwSrzcbNb();
        }

        public T_taxMLSbbCwbb2014SydwSrzcbNb sbbCwbb2014SydwSrzcbNb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwSrzcbNb {

        public T_taxMLSbbCwbb2014SydwSrzcbNb() {
            this.head = new belbelix._19817._000.sbbCwbbHead();
        }

        public belbelix._19817._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Same body shape as the balance sheet, with lines of bns and sns amounts instead of
        /// balances.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2014SydwSrzcbNbMxxx[] body { get; set; }
    }

    /// <summary>One line (cwbb_fblc_dm 1-25): this year's (bns) and last year's (sns) amount.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwSrzcbNbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bns { get; set; }

        /// <summary>
        /// Each amount needs its own flag set to appear; bns = 0 with bnsSpecified true is written
        /// as 0, while bnsSpecified false omits bns whatever its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnsSpecified { get; set; }

        public double sns { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snsSpecified { get; set; }
    }
}

namespace belbelix._19817._003 {

    /// <summary>19817_003 财政补助收入支出表: the taxML file that GetXmlBySheet writes from sheet 2.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class NetAssetChangeXml {

        /// <summary>
        /// Third root, built like the other two; only the statement element name and the line type
        /// change.
        /// </summary>
        public NetAssetChangeXml() {
            this.sbbCwbb2014SydwCzbzsrzcbNb = new T_taxMLSbbCwbb2014SydwCzbzsrzcbNb();
        }

        public T_taxMLSbbCwbb2014SydwCzbzsrzcbNb sbbCwbb2014SydwCzbzsrzcbNb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwCzbzsrzcbNb {

        public T_taxMLSbbCwbb2014SydwCzbzsrzcbNb() {
            this.head = new belbelix._19817._000.sbbCwbbHead();
        }

        public belbelix._19817._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Left null by the constructor like the other bodies, and serialized as mxxx elements in
        /// the same way.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2014SydwCzbzsrzcbNbMxxx[] body { get; set; }
    }

    /// <summary>One line (cwbb_fblc_dm 1-47): this year's (bns) and last year's (sns) amount.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwCzbzsrzcbNbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bns { get; set; }

        /// <summary>
        /// As in the income statement lines, bns and sns are emitted only when their own flags are
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnsSpecified { get; set; }

        public double sns { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snsSpecified { get; set; }
    }
}
