/*
 * Maps a taxML root holding sbbJdcxstyfpqd with a head, and a body containing a list of mxxx rows
 * and an hjxx total that holds one double, jfhjje. The constructors create head, publicHead, body
 * and hjxx, so only the row array starts null, and it is omitted on write until assigned. Each row
 * pairs a long lc and five strings with one double jfhjje, the same name the total uses.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._010 {

    /// <summary>The stored file 10104_010: 机动车销售统一发票清单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbJdcxstyfpqd = new T_taxMLSbbJdcxstyfpqd();
        }

        public T_taxMLSbbJdcxstyfpqd sbbJdcxstyfpqd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcxstyfpqd {

        public T_taxMLSbbJdcxstyfpqd() {
            this.head = new T_taxMLSbbJdcxstyfpqdHead();
            this.body = new T_taxMLSbbJdcxstyfpqdBody();
        }

        public T_taxMLSbbJdcxstyfpqdHead head { get; set; }

        public T_taxMLSbbJdcxstyfpqdBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcxstyfpqdHead {

        public T_taxMLSbbJdcxstyfpqdHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcxstyfpqdBody {

        public T_taxMLSbbJdcxstyfpqdBody() {
            this.hjxx = new T_taxMLSbbJdcxstyfpqdBodyHjxx();
        }

        /// <summary>
        /// The property mxxxs writes a wrapper element named mxxxs with one mxxx child per row; a
        /// null array leaves the wrapper out while body still appears.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbJdcxstyfpqdBodyMxxx[] mxxxs { get; set; }

        public T_taxMLSbbJdcxstyfpqdBodyHjxx hjxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcxstyfpqdBodyMxxx {

        /// <summary>
        /// lc is a long, so XML text with a fraction or non-digits makes deserialization throw, and
        /// an unset lc is written as 0.
        /// </summary>
        public long lc { get; set; }

        public string fpdm { get; set; }

        public string fphm { get; set; }

        public string scqymc { get; set; }

        public string cpxh { get; set; }

        public string cjhm { get; set; }

        public double jfhjje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcxstyfpqdBodyHjxx {

        /// <summary>
        /// Set separately from the rows; nothing here sums the row jfhjje values into this total.
        /// </summary>
        public double jfhjje { get; set; }
    }
}
