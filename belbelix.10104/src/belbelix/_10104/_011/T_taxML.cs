/*
 * Maps one taxML XML document onto nested objects for XmlSerializer. The root holds one record,
 * the record holds a head and a body, and the body holds a repeated row list plus one totals
 * entry. The constructors create each single nested object up front, so a freshly built graph
 * writes all of those elements. The row array stays null until a caller assigns it.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._011 {

    /// <summary>The stored file 10104_011: 机动车辆生产企业销售情况统计表.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        /// <summary>
        /// XmlSerializer calls this constructor before it sets any property, so if an input
        /// document lacks the record element, the property keeps this default instance instead of
        /// becoming null.
        /// </summary>
        public T_taxML() {
            this.sbbJdclscqyxsqktj = new T_taxMLSbbJdclscqyxsqktj();
        }

        public T_taxMLSbbJdclscqyxsqktj sbbJdclscqyxsqktj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdclscqyxsqktj {

        public T_taxMLSbbJdclscqyxsqktj() {
            this.head = new T_taxMLSbbJdclscqyxsqktjHead();
            this.body = new T_taxMLSbbJdclscqyxsqktjBody();
        }

        public T_taxMLSbbJdclscqyxsqktjHead head { get; set; }

        public T_taxMLSbbJdclscqyxsqktjBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdclscqyxsqktjHead {

        public T_taxMLSbbJdclscqyxsqktjHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdclscqyxsqktjBody {

        public T_taxMLSbbJdclscqyxsqktjBody() {
            this.hjxx = new T_taxMLSbbJdclscqyxsqktjBodyMxxx();
        }

        /// <summary>
        /// With no XmlArray attribute, the wrapper element takes the property name mxxxs and each
        /// row is written as mxxx. A null array writes no wrapper at all, and null entries are
        /// skipped because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbJdclscqyxsqktjBodyMxxx[] mxxxs { get; set; }

        /// <summary>
        /// The totals entry reuses the row type, so it also carries lc and every other row field.
        /// Long and double fields are always written; an unset lc appears as 0.
        /// </summary>
        public T_taxMLSbbJdclscqyxsqktjBodyMxxx hjxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdclscqyxsqktjBodyMxxx {

        public long lc { get; set; }

        public string cpxh { get; set; }

        public long xssl { get; set; }

        public double pjxsjg { get; set; }

        public double xssr { get; set; }
    }
}
