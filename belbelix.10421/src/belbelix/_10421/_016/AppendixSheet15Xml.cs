/*
 * Maps the taxML document for sheet 15 onto classes that XmlSerializer reads and writes. The root
 * holds sbbQysdsNdATzsdmxb, which holds a head carrying the shared public head and a body. The
 * body holds a total block, repeated detail rows and a carry-over block of five yearly entries.
 * Each class that owns nested objects creates them in its constructor, so a new root can be filled
 * down to any leaf without null checks; the blxx row array is the one part that starts null.
 * Element names come from the property names and appear in the order the properties are declared.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._016 {

    /// <summary>
    /// The stored file 10421_016: 长期股权投资所得（损失）明细表 (sheet 15), the rows of the named area
    /// and the loss carried over by year.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet15Xml {

        /// <summary>
        /// XmlSerializer calls this parameterless constructor when reading. When writing a new
        /// instance, the pre-built child means sbbQysdsNdATzsdmxb is emitted unless a caller sets
        /// it to null.
        /// </summary>
        public AppendixSheet15Xml() {
            this.sbbQysdsNdATzsdmxb = new SbbQysdsNdATzsdmxb();
        }

        public SbbQysdsNdATzsdmxb sbbQysdsNdATzsdmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxb {

        /// <summary>
        /// Head and body are built here so head.publicHead and body.hjxx are reachable at once; the
        /// chain of constructors from the root down yields a blank form with every nested block
        /// present.
        /// </summary>
        public SbbQysdsNdATzsdmxb() {
            this.head = new SbbQysdsNdATzsdmxbHead();
            this.body = new SbbQysdsNdATzsdmxbBody();
        }

        public SbbQysdsNdATzsdmxbHead head { get; set; }

        public SbbQysdsNdATzsdmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbBody {

        /// <summary>
        /// hjxx and tzssbczl are created but blxx is not, so a new body writes no blxx element
        /// until an array is assigned, and reading code must allow blxx to be null when the
        /// document has no rows.
        /// </summary>
        public SbbQysdsNdATzsdmxbBody() {
            this.hjxx = new SbbQysdsNdATzsdmxbBodyHjxx();
            this.tzssbczl = new SbbQysdsNdATzsdmxbBodyTzssbczl();
        }

        public SbbQysdsNdATzsdmxbBodyHjxx hjxx { get; set; }

        /// <summary>
        /// XmlElement writes each row as its own blxx element directly inside body, with no
        /// wrapper, and places them between hjxx and tzssbczl by declaration order; two rows give
        /// two sibling blxx elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("blxx")]
        public InvestmentDetailRow[] blxx { get; set; }

        public SbbQysdsNdATzsdmxbBodyTzssbczl tzssbczl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbBodyTzssbczl {

        /// <summary>
        /// All five yearly entries are created here, so all five are written even when a year has
        /// no data; their doubles then appear as 0, while a null nd string is left out.
        /// </summary>
        public SbbQysdsNdATzsdmxbBodyTzssbczl() {
            this.dynNdxx = new SbbQysdsNdATzsdmxbBodyTzssbczlDynNdxx();
            this.denNdxx = new SbbQysdsNdATzsdmxbBodyTzssbczlDenNdxx();
            this.dsnNdxx = new SbbQysdsNdATzsdmxbBodyTzssbczlDsnNdxx();
            this.dsinNdxx = new SbbQysdsNdATzsdmxbBodyTzssbczlDsinNdxx();
            this.dwnNdxx = new SbbQysdsNdATzsdmxbBodyTzssbczlDwnNdxx();
        }

        public SbbQysdsNdATzsdmxbBodyTzssbczlDynNdxx dynNdxx { get; set; }

        public SbbQysdsNdATzsdmxbBodyTzssbczlDenNdxx denNdxx { get; set; }

        public SbbQysdsNdATzsdmxbBodyTzssbczlDsnNdxx dsnNdxx { get; set; }

        public SbbQysdsNdATzsdmxbBodyTzssbczlDsinNdxx dsinNdxx { get; set; }

        public SbbQysdsNdATzsdmxbBodyTzssbczlDwnNdxx dwnNdxx { get; set; }

        public double yqndjzBndsqkcGqtzzrss { get; set; }

        public string beizhu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbBodyTzssbczlDwnNdxx {

        /// <summary>
        /// The five yearly classes have identical members but are separate anonymous types, and the
        /// property in tzssbczl that holds each one gives it its element name; nd is a string, so
        /// the year is written exactly as set.
        /// </summary>
        public string nd { get; set; }

        public double dndJzje { get; set; }

        public double ymbje { get; set; }

        public double bndMbje { get; set; }

        public double jzyhndDmbje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbBodyTzssbczlDsinNdxx {

        public string nd { get; set; }

        public double dndJzje { get; set; }

        public double ymbje { get; set; }

        public double bndMbje { get; set; }

        public double jzyhndDmbje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbBodyTzssbczlDsnNdxx {

        public string nd { get; set; }

        public double dndJzje { get; set; }

        public double ymbje { get; set; }

        public double bndMbje { get; set; }

        public double jzyhndDmbje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbBodyTzssbczlDenNdxx {

        public string nd { get; set; }

        public double dndJzje { get; set; }

        public double ymbje { get; set; }

        public double bndMbje { get; set; }

        public double jzyhndDmbje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbBodyTzssbczlDynNdxx {

        public string nd { get; set; }

        public double dndJzje { get; set; }

        public double ymbje { get; set; }

        public double bndMbje { get; set; }

        public double jzyhndDmbje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbBodyHjxx {

        /// <summary>
        /// These fifteen doubles are the same members, in the same order, as the numeric columns of
        /// InvestmentDetailRow; nothing in these classes computes them from blxx, so they hold only
        /// what a caller sets.
        /// </summary>
        public double qcTze { get; set; }

        public double bndzjTze { get; set; }

        public double csTzcb { get; set; }

        public double qyfhsCstzcbtzCssy { get; set; }

        public double kjhsTzsy { get; set; }

        public double kjtzsy { get; set; }

        public double ssqrgxhlMssr { get; set; }

        public double ssqrgxhlQezssr { get; set; }

        public double gxhlKjysscy { get; set; }

        public double tzzrJsr { get; set; }

        public double tzzrKjcb { get; set; }

        public double tzzrSscb { get; set; }

        public double kjqrZrsdhss { get; set; }

        public double assjsTzzrsdhss { get; set; }

        public double tzzrsdssKjysscy { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdATzsdmxbHead {

        public SbbQysdsNdATzsdmxbHead() {
            // publicHead's type comes from belbelix._10421_HSQJ and is also used by sheet 47's
            // head, so a change to that type changes both heads.
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class InvestmentDetailRow {

        /// <summary>
        /// Two strings lead each row and are left out of the XML when null; the fifteen doubles
        /// that follow mirror hjxx and are always written.
        /// </summary>
        public string btzqyMc { get; set; }

        public string btzqyNsrsbh { get; set; }

        public double qcTze { get; set; }

        public double bndzjTze { get; set; }

        public double csTzcb { get; set; }

        public double qyfhsCstzcbtzCssy { get; set; }

        public double kjhsTzsy { get; set; }

        public double kjtzsy { get; set; }

        public double ssqrgxhlMssr { get; set; }

        public double ssqrgxhlQezssr { get; set; }

        public double gxhlKjysscy { get; set; }

        public double tzzrJsr { get; set; }

        public double tzzrKjcb { get; set; }

        public double tzzrSscb { get; set; }

        public double kjqrZrsdhss { get; set; }

        public double assjsTzzrsdhss { get; set; }

        public double tzzrsdssKjysscy { get; set; }
    }
}
