/*
 * Maps one taxML XML document onto objects for XmlSerializer. The record holds a head and a body.
 * The body carries a row array and a single double total placed beside it rather than inside a
 * totals object. Constructors create the head and the body, while the row array stays null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._017 {

    /// <summary>The stored file 10104_017: 农产品增值税进项税额核定扣除汇总表.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbNcpZzsjxsedkHzb = new T_taxMLSbbNcpZzsjxsedkHzb();
        }

        public T_taxMLSbbNcpZzsjxsedkHzb sbbNcpZzsjxsedkHzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkHzb {

        /// <summary>
        /// Both head and body are created here, so even an empty record writes both elements, and
        /// the body writes its hj total as 0.
        /// </summary>
        public T_taxMLSbbNcpZzsjxsedkHzb() {
            this.head = new T_taxMLSbbNcpZzsjxsedkHzbHead();
            this.body = new T_taxMLSbbNcpZzsjxsedkHzbBody();
        }

        public T_taxMLSbbNcpZzsjxsedkHzbHead head { get; set; }

        public T_taxMLSbbNcpZzsjxsedkHzbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkHzbHead {

        public T_taxMLSbbNcpZzsjxsedkHzbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkHzbBody {

        /// <summary>
        /// The wrapper element takes the property name HzbMxxx with a capital H, while each item is
        /// written as hzbMxxx. XML names are case-sensitive, so input must match both spellings
        /// exactly.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("hzbMxxx", IsNullable = false)]
        public T_taxMLSbbNcpZzsjxsedkHzbBodyHzbMxxx[] HzbMxxx { get; set; }

        /// <summary>
        /// hj is a double, so it is always written, with 0 when unset. Nothing here sums the rows'
        /// yxdkjxse into it; it keeps whatever a caller assigns.
        /// </summary>
        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkHzbBodyHzbMxxx {

        /// <summary>
        /// Each row has three string fields and one double, yxdkjxse. A null string is omitted when
        /// the row is written.
        /// </summary>
        public string ncpZzsjxhdffDm { get; set; }

        public string hh { get; set; }

        public double yxdkjxse { get; set; }

        public string bz { get; set; }
    }
}
