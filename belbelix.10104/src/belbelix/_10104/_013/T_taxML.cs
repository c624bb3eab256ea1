/*
 * Maps one taxML XML document onto objects for XmlSerializer. The root holds a record with a head
 * and a body. The body carries a list of detail rows and a separate totals object that has only
 * one amount. Constructors create the head, the body and the totals. The row array is left null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._013 {

    /// <summary>The stored file 10104_013: 机动车辆经销企业销售明细表.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbJdcljxqyxsmxb = new T_taxMLSbbJdcljxqyxsmxb();
        }

        public T_taxMLSbbJdcljxqyxsmxb sbbJdcljxqyxsmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcljxqyxsmxb {

        /// <summary>
        /// Creating both head and body here means a new record always serializes both elements,
        /// even before any data is set.
        /// </summary>
        public T_taxMLSbbJdcljxqyxsmxb() {
            this.head = new T_taxMLSbbJdcljxqyxsmxbHead();
            this.body = new T_taxMLSbbJdcljxqyxsmxbBody();
        }

        public T_taxMLSbbJdcljxqyxsmxbHead head { get; set; }

        public T_taxMLSbbJdcljxqyxsmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcljxqyxsmxbHead {

        public T_taxMLSbbJdcljxqyxsmxbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcljxqyxsmxbBody {

        /// <summary>
        /// Only the totals object is created here. cljxqymxxxs stays null, so an unfilled body
        /// writes the totals element but no row wrapper.
        /// </summary>
        public T_taxMLSbbJdcljxqyxsmxbBody() {
            this.hjxx = new T_taxMLSbbJdcljxqyxsmxbBodyHjxx();
        }

        /// <summary>
        /// The wrapper element is named cljxqymxxxs after the property, and each row is written as
        /// cljxqymxxx. Null entries are dropped because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("cljxqymxxx", IsNullable = false)]
        public T_taxMLSbbJdcljxqyxsmxbBodyCljxqymxxx[] cljxqymxxxs { get; set; }

        public T_taxMLSbbJdcljxqyxsmxbBodyHjxx hjxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcljxqyxsmxbBodyCljxqymxxx {

        public long lc { get; set; }

        public string qymc { get; set; }

        public string nsrsbh { get; set; }

        public string xsdxmc { get; set; }

        public string cpxh { get; set; }

        public string clsbdm { get; set; }

        /// <summary>
        /// This is the only numeric field in the row besides lc. Nothing in these classes sums the
        /// rows into hjxx.jsjg, so the totals keep whatever value a caller sets, which is 0 by
        /// default.
        /// </summary>
        public double jsjg { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcljxqyxsmxbBodyHjxx {

        /// <summary>
        /// Unlike the row type, the totals type holds only jsjg. A totals element therefore never
        /// carries lc or any of the row's string fields.
        /// </summary>
        public double jsjg { get; set; }
    }
}
