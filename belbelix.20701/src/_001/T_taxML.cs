/*
 * Describes, as classes for XmlSerializer, the XML of a property-tax return rooted at taxML in the
 * chinatax dataspec namespace. The root holds sbbFcs, which splits into a head and a body. The
 * head pairs a shared public head with a private head of agency and signature fields. The body
 * holds two row groups and a totals block. Constructors create every nested object except the two
 * row arrays, so a new T_taxML already serializes its whole element tree and callers only fill
 * values and assign the arrays.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._20701._001 {

    /// <summary>
    /// The stored file 20701_001: the property-tax return (房产税纳税申报表) as the form fills it.
    /// ReportOperation writes it on save: the head, the ad-valorem rows (从价计征, cjjs) and the
    /// rent-based rows (从租计征, czjs) with their subtotals, and the grand total.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        /// <summary>
        /// Building sbbFcs here, and the nested objects in the constructors below, lets callers
        /// write a path like sbbFcs.head.publicHead.nsrsbh at once without null checks.
        /// </summary>
        public T_taxML() {
            this.sbbFcs = new T_taxMLSbbFcs();
        }

        /// <summary>
        /// If this is set to null, XmlSerializer leaves the sbbFcs element out instead of writing
        /// an empty one.
        /// </summary>
        public T_taxMLSbbFcs sbbFcs { get; set; }
    }

    /// <summary>
    /// AnonymousType = true keeps these nested classes from becoming named schema types. Element
    /// names come from the property names, so renaming a property changes the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcs {

        public T_taxMLSbbFcs() {
            this.head = new T_taxMLSbbFcsHead();
            this.body = new T_taxMLSbbFcsBody();
        }

        public T_taxMLSbbFcsHead head { get; set; }

        public T_taxMLSbbFcsBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsHead {

        public T_taxMLSbbFcsHead() {
            this.publicHead = new sbbPublicHead();
            this.privateHead = new T_taxMLSbbFcsHeadPrivateHead();
        }

        public sbbPublicHead publicHead { get; set; }

        public T_taxMLSbbFcsHeadPrivateHead privateHead { get; set; }
    }

    /// <summary>税务代理机构名称、地址，代理人、会计主管、经办人、申明人、法定代表人签章。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsHeadPrivateHead {

        public string swdljgmc { get; set; }

        public string swdljgdz { get; set; }

        public string dlrqz { get; set; }

        public string kjzgqz { get; set; }

        public string jbrqz { get; set; }

        public string smr { get; set; }

        public string fddbrqz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsBody {

        public T_taxMLSbbFcsBody() {
            this.cjjss = new T_taxMLSbbFcsBodyCjjss();
            this.czjss = new T_taxMLSbbFcsBodyCzjss();
            this.hjxx = new T_taxMLSbbFcsBodyHjxx();
        }

        public T_taxMLSbbFcsBodyCjjss cjjss { get; set; }

        public T_taxMLSbbFcsBodyCzjss czjss { get; set; }

        /// <summary>
        /// Nothing in these classes computes subtotals or totals, so whatever fills the rows has to
        /// fill cjjsxjxx, czjsxjxx and hjxx too.
        /// </summary>
        public T_taxMLSbbFcsBodyHjxx hjxx { get; set; }
    }

    /// <summary>从价计征：各行与小计。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsBodyCjjss {

        public T_taxMLSbbFcsBodyCjjss() {
            this.cjjsxjxx = new T_taxMLSbbFcsBodyCjjssCjjsxjxx();
        }

        /// <summary>
        /// XmlElement on the array writes each row as a repeated cjjs element directly inside
        /// cjjss, with no wrapper. The constructor leaves the array null, so with no rows no cjjs
        /// element appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cjjs")]
        public T_taxMLSbbFcsBodyCjjssCjjs[] cjjs { get; set; }

        public T_taxMLSbbFcsBodyCjjssCjjsxjxx cjjsxjxx { get; set; }
    }

    /// <summary>房产原值、减除比例、计税余值、适用税率、应纳税额、减免税额、已缴税额、应补（退）税额。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsBodyCjjssCjjs {

        /// <summary>
        /// The subtotal class has no lc or sl, so a subtotal carries neither a row number nor a
        /// rate.
        /// </summary>
        public long lc { get; set; }

        /// <summary>
        /// Amounts are double, so XmlSerializer always writes them, 0 included, in invariant form.
        /// An unrounded sum such as 0.1 + 0.2 comes out as 0.30000000000000004, so any rounding has
        /// to be done before the value is set.
        /// </summary>
        public double fcyz { get; set; }

        public double jcl { get; set; }

        public double jsyz { get; set; }

        public double sl { get; set; }

        public double ynse { get; set; }

        public double jmse { get; set; }

        public double yjse { get; set; }

        public double ybse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsBodyCjjssCjjsxjxx {

        public double fcyz { get; set; }

        public double jcl { get; set; }

        public double jsyz { get; set; }

        public double ynse { get; set; }

        public double jmse { get; set; }

        public double yjse { get; set; }

        public double ybse { get; set; }
    }

    /// <summary>从租计征：各行与小计。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsBodyCzjss {

        public T_taxMLSbbFcsBodyCzjss() {
            this.czjsxjxx = new T_taxMLSbbFcsBodyCzjssCzjsxjxx();
        }

        /// <summary>
        /// Same flat layout as cjjs: each rent-based row is a czjs element inside czjss, and a null
        /// array writes no rows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("czjs")]
        public T_taxMLSbbFcsBodyCzjssCzjs[] czjs { get; set; }

        public T_taxMLSbbFcsBodyCzjssCzjsxjxx czjsxjxx { get; set; }
    }

    /// <summary>本期租金收入、适用税率、应纳税额、减免税额、已缴税额、应补（退）税额。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsBodyCzjssCzjs {

        public long lc { get; set; }

        public double zjsr { get; set; }

        public double sl { get; set; }

        public double ynse { get; set; }

        public double jmse { get; set; }

        public double yjse { get; set; }

        public double ybse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsBodyCzjssCzjsxjxx {

        public double zjsr { get; set; }

        public double ynse { get; set; }

        public double jmse { get; set; }

        public double yjse { get; set; }

        public double ybse { get; set; }
    }

    /// <summary>合计：应纳税额、减免税额、已缴税额、应补（退）税额。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbFcsBodyHjxx {

        public double ynse { get; set; }

        public double jmse { get; set; }

        public double yjse { get; set; }

        public double ybse { get; set; }
    }

    /// <summary>The common head of the filing file: taxpayer, period, filler, fill date and print password.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead {

        /// <summary>
        /// sssq is created here so rqQ and rqZ can be set directly. Both are plain strings, so
        /// nothing here checks their format.
        /// </summary>
        public sbbPublicHead() {
            this.sssq = new DateRange();
        }

        /// <summary>
        /// XmlSerializer leaves a null string in this head out of the XML, while an empty string
        /// gives an empty element.
        /// </summary>
        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public DateRange sssq { get; set; }

        public string tbr { get; set; }

        /// <summary>
        /// tbrq is a string rather than a date, so its text goes into the XML exactly as the caller
        /// formats it.
        /// </summary>
        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>税款所属期间（yyyyMMdd）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DateRange {

        /// <summary>
        /// The XmlType name rqfw only names the schema type. The element itself is still written as
        /// sssq, from the property name in sbbPublicHead.
        /// </summary>
        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}
