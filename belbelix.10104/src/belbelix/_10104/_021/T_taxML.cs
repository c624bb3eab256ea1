/*
 * Gives XmlSerializer a typed tree for a taxML document whose sbbNcpZzsjxsedkBgchwst element
 * splits into a head, carrying an sbbPublicHead, and a body with a list of detail rows and the
 * double hj. On reading, the serializer fills objects that the constructors have already built
 * along the root, head and body path. Only the row array can come back null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._021 {

    /// <summary>The stored file 10104_021: 农产品增值税进项税额核定扣除（不构成货物实体）.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        /// <summary>
        /// Because the child is created here, even a document whose root element is empty yields a
        /// usable, non-null sbbNcpZzsjxsedkBgchwst.
        /// </summary>
        public T_taxML() {
            this.sbbNcpZzsjxsedkBgchwst = new T_taxMLSbbNcpZzsjxsedkBgchwst();
        }

        public T_taxMLSbbNcpZzsjxsedkBgchwst sbbNcpZzsjxsedkBgchwst { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkBgchwst {

        public T_taxMLSbbNcpZzsjxsedkBgchwst() {
            this.head = new T_taxMLSbbNcpZzsjxsedkBgchwstHead();
            this.body = new T_taxMLSbbNcpZzsjxsedkBgchwstBody();
        }

        public T_taxMLSbbNcpZzsjxsedkBgchwstHead head { get; set; }

        public T_taxMLSbbNcpZzsjxsedkBgchwstBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkBgchwstHead {

        public T_taxMLSbbNcpZzsjxsedkBgchwstHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkBgchwstBody {

        /// <summary>
        /// Rows sit inside a BgchwstMxxx wrapper as bgchwstMxxx elements. An empty wrapper reads as
        /// a zero-length array, while a missing one leaves the property null, so readers must check
        /// for null before looping.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("bgchwstMxxx", IsNullable = false)]
        public T_taxMLSbbNcpZzsjxsedkBgchwstBodyBgchwstMxxx[] BgchwstMxxx { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkBgchwstBodyBgchwstMxxx {

        /// <summary>
        /// String cells such as hh, cpmc and hyncpmc are left out when null. Only the double cells
        /// below are written in every row.
        /// </summary>
        public string hh { get; set; }

        public string cpmc { get; set; }

        public string hyncpmc { get; set; }

        public double dqhyncpsl { get; set; }

        public double qckcncpsl { get; set; }

        public double qcpjmj { get; set; }

        public double dqgjncpsl { get; set; }

        public double dqmj { get; set; }

        public double pjgmdj { get; set; }

        public double kcl { get; set; }

        public double dqyxdkncpjxse { get; set; }
    }
}
