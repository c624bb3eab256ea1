/*
 * Maps one taxML XML document onto objects for XmlSerializer. The record holds a head and a body.
 * The body carries a row array and a single double total beside it. Each row has three strings
 * followed by nine doubles. Constructors create the head and the body, while the row array stays
 * null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._018 {

    /// <summary>The stored file 10104_018: 农产品增值税进项税额核定扣除（投入产出法）.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbNcpZzsjxsedkTrcc = new T_taxMLSbbNcpZzsjxsedkTrcc();
        }

        public T_taxMLSbbNcpZzsjxsedkTrcc sbbNcpZzsjxsedkTrcc { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkTrcc {

        /// <summary>
        /// Both head and body are created here, so a new record writes both elements, and the body
        /// writes its hj total as 0.
        /// </summary>
        public T_taxMLSbbNcpZzsjxsedkTrcc() {
            this.head = new T_taxMLSbbNcpZzsjxsedkTrccHead();
            this.body = new T_taxMLSbbNcpZzsjxsedkTrccBody();
        }

        public T_taxMLSbbNcpZzsjxsedkTrccHead head { get; set; }

        public T_taxMLSbbNcpZzsjxsedkTrccBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkTrccHead {

        public T_taxMLSbbNcpZzsjxsedkTrccHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkTrccBody {

        /// <summary>
        /// The wrapper element takes the property name TrccMxxx and each item is written as
        /// trccMxxx. The case must match exactly when reading, and a null array writes no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("trccMxxx", IsNullable = false)]
        public T_taxMLSbbNcpZzsjxsedkTrccBodyTrccMxxx[] TrccMxxx { get; set; }

        /// <summary>
        /// hj is always written, as 0 by default. Nothing in these classes computes it from the
        /// rows' dqyxdkncpjxse.
        /// </summary>
        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkTrccBodyTrccMxxx {

        /// <summary>
        /// hh is a string, so its text round-trips exactly rather than being parsed as a number.
        /// </summary>
        public string hh { get; set; }

        public string cpmc { get; set; }

        public string hyncpm { get; set; }

        /// <summary>
        /// The nine doubles from here down are stored exactly as assigned. Nothing in these classes
        /// derives any of them from the others, so a caller must set each one.
        /// </summary>
        public double hddhsl { get; set; }

        public double qckcncpsl { get; set; }

        public double qcpjmj { get; set; }

        public double dqgjncpsl { get; set; }

        public double dqmj { get; set; }

        public double pjgmdj { get; set; }

        public double dqxshwsl { get; set; }

        public double kcl { get; set; }

        public double dqyxdkncpjxse { get; set; }
    }
}
