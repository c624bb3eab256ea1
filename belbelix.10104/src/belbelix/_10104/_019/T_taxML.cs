/*
 * Maps one taxML XML document onto objects for XmlSerializer. The record holds a head and a body.
 * The body carries a row array and a single double total beside it. Each row has two strings
 * followed by four doubles. Constructors create the head and the body, while the row array stays
 * null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._019 {

    /// <summary>The stored file 10104_019: 农产品增值税进项税额核定扣除（成本法）.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbNcpZzsjxsedkCb = new T_taxMLSbbNcpZzsjxsedkCb();
        }

        public T_taxMLSbbNcpZzsjxsedkCb sbbNcpZzsjxsedkCb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkCb {

        /// <summary>
        /// Both head and body are created here, so a new record always writes both elements, and
        /// the body writes hj as 0.
        /// </summary>
        public T_taxMLSbbNcpZzsjxsedkCb() {
            this.head = new T_taxMLSbbNcpZzsjxsedkCbHead();
            this.body = new T_taxMLSbbNcpZzsjxsedkCbBody();
        }

        public T_taxMLSbbNcpZzsjxsedkCbHead head { get; set; }

        public T_taxMLSbbNcpZzsjxsedkCbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkCbHead {

        public T_taxMLSbbNcpZzsjxsedkCbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkCbBody {

        /// <summary>
        /// The wrapper element takes the property name CbMxxx with a capital C, while each item is
        /// written as cbMxxx. Both spellings must match exactly when reading.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("cbMxxx", IsNullable = false)]
        public T_taxMLSbbNcpZzsjxsedkCbBodyCbMxxx[] CbMxxx { get; set; }

        /// <summary>
        /// hj is a double and always written, as 0 by default. Nothing sums the rows' dqyxdkncpjxse
        /// into it; it holds only what a caller sets.
        /// </summary>
        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkCbBodyCbMxxx {

        public string hh { get; set; }

        public string cpmc { get; set; }

        /// <summary>
        /// These four doubles are independent stored values. Setting one does not change any other,
        /// and each unset one is written as 0.
        /// </summary>
        public double kcl { get; set; }

        public double dqzgywcb { get; set; }

        public double ncphyl { get; set; }

        public double dqyxdkncpjxse { get; set; }
    }
}
