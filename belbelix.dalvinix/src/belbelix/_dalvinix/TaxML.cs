/*
 * Defines the XmlSerializer shapes of the four dalvinix statements. Namespace _000 holds the head
 * that all of them share: sbbCwbbHead wraps sbbCwbbPublicHead, which wraps the rqfw period. Each
 * constructor builds the next level, so a new report already has a complete head chain. Each of
 * _001 to _004 has a taxML root that carries name, version and cnName as attributes, plus one
 * statement element whose head is the _000 type and a body array of mxxx lines that starts null.
 * Where a line type is shown, each amount is paired with a Specified flag that decides whether its
 * element is written.
 */
namespace belbelix._dalvinix._000 {

    /// <summary>The head of every statement of form dalvinix: the public head alone.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbHead {

        /// <summary>
        /// Because publicHead is built here and sssq is built in its constructor, callers can
        /// assign head.publicHead.sssq.rqQ on a new object directly.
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

        public sbbCwbbPublicHead() {
            this.sssq = new rqfw();
        }

        /// <summary>
        /// All head values are strings, so dates such as bzrq and tbrq go out exactly as given.
        /// Nothing here formats or checks them.
        /// </summary>
        public string nsrsbh { get; set; }

        public string bzdw { get; set; }

        public string bzrq { get; set; }

        public string tbrq { get; set; }

        public string tbr { get; set; }

        /// <summary>
        /// XmlSerializer writes these elements in the order the properties are declared, so sssq
        /// appears between tbr and dymm, and moving a property changes the element order in the
        /// file.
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

namespace belbelix._dalvinix._001 {

    /// <summary>dalvinix_001 资产负债表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class PriorBalanceSheetReport {

        /// <summary>
        /// Only the statement element is created here; the three attributes below are left for the
        /// caller to set.
        /// </summary>
        public PriorBalanceSheetReport() {
            this.sbbCwbb2013BxyZcfzb = new T_taxMLSbbCwbb2013BxyZcfzb();
        }

        public T_taxMLSbbCwbb2013BxyZcfzb sbbCwbb2013BxyZcfzb { get; set; }

        /// <summary>
        /// These three properties become attributes on the taxML root element rather than child
        /// elements.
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
    public class T_taxMLSbbCwbb2013BxyZcfzb {

        public T_taxMLSbbCwbb2013BxyZcfzb() {
            // The head is the shared _000 type, named in full, so all four statements emit the
            // same head layout.
            this.head = new belbelix._dalvinix._000.sbbCwbbHead();
        }

        public belbelix._dalvinix._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// body becomes a body element with one mxxx child per entry. It starts null, and
        /// XmlSerializer writes no body element for a null array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public PriorBalanceSheetItem[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PriorBalanceSheetItem {

        public string cwbb_fblc_dm { get; set; }

        public double qmye { get; set; }

        /// <summary>
        /// qmyeSpecified is never written itself. When it is false, XmlSerializer leaves out the
        /// qmye element, so qmye 0 with the flag false sends no qmye element at all, while the flag
        /// true sends qmye with the value 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmyeSpecified { get; set; }

        /// <summary>
        /// ncye follows the same rule through ncyeSpecified. The two flags are independent, so a
        /// line can carry one value without the other.
        /// </summary>
        public double ncye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncyeSpecified { get; set; }
    }
}

namespace belbelix._dalvinix._002 {

    /// <summary>dalvinix_002 利润表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class PriorIncomeStatementReport {

        /// <summary>
        /// As in _001, the constructor builds the statement element and its head but not body.
        /// </summary>
        public PriorIncomeStatementReport() {
            this.sbbCwbb2013BxyLrb = new T_taxMLSbbCwbb2013BxyLrb();
        }

        public T_taxMLSbbCwbb2013BxyLrb sbbCwbb2013BxyLrb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013BxyLrb {

        public T_taxMLSbbCwbb2013BxyLrb() {
            this.head = new belbelix._dalvinix._000.sbbCwbbHead();
        }

        public belbelix._dalvinix._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public PriorIncomeStatementItem[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PriorIncomeStatementItem {

        public string cwbb_fblc_dm { get; set; }

        public double bqje { get; set; }

        /// <summary>
        /// bqje and snje each need their Specified flag set to true to appear in the XML. A line
        /// with both flags false writes only cwbb_fblc_dm.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bqjeSpecified { get; set; }

        public double snje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._dalvinix._003 {

    /// <summary>dalvinix_003 现金流量表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class PriorCashFlowReport {

        public PriorCashFlowReport() {
            this.sbbCwbb2013BxyXjllb = new T_taxMLSbbCwbb2013BxyXjllb();
        }

        public T_taxMLSbbCwbb2013BxyXjllb sbbCwbb2013BxyXjllb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013BxyXjllb {

        public T_taxMLSbbCwbb2013BxyXjllb() {
            this.head = new belbelix._dalvinix._000.sbbCwbbHead();
        }

        public belbelix._dalvinix._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public PriorCashFlowItem[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PriorCashFlowItem {

        public string cwbb_fblc_dm { get; set; }

        public double bqje { get; set; }

        /// <summary>
        /// These lines have the same shape as the income statement lines: bqjeSpecified and
        /// snjeSpecified gate bqje and snje independently.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bqjeSpecified { get; set; }

        public double snje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._dalvinix._004 {

    /// <summary>dalvinix_004 股东权益变动表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class PriorEquityChangesReport {

        /// <summary>
        /// The equity-change root repeats the pattern: the statement element and head are built,
        /// and body is left null.
        /// </summary>
        public PriorEquityChangesReport() {
            this.sbbCwbb2013BxySyzqybdb = new T_taxMLSbbCwbb2013BxySyzqybdb();
        }

        public T_taxMLSbbCwbb2013BxySyzqybdb sbbCwbb2013BxySyzqybdb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013BxySyzqybdb {

        public T_taxMLSbbCwbb2013BxySyzqybdb() {
            this.head = new belbelix._dalvinix._000.sbbCwbbHead();
        }

        public belbelix._dalvinix._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Each entry is written as an mxxx element, as in the other three statements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public PriorEquityChangeItem[] body { get; set; }
    }
}
