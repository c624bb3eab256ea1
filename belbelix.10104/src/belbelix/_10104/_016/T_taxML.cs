/*
 * Maps one taxML XML document onto objects for XmlSerializer. The record holds a head and a body,
 * and the body is just a list of entries whose three fields are all strings. There is no totals
 * entry and no numeric field. Constructors create the head and the body, while the entry array
 * stays null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._016 {

    /// <summary>The stored file 10104_016: 车辆识别代码清单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbClsbdmqd = new T_taxMLSbbClsbdmqd();
        }

        public T_taxMLSbbClsbdmqd sbbClsbdmqd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbClsbdmqd {

        /// <summary>
        /// Both head and body are created, so a new record always writes both elements, even with
        /// no entries.
        /// </summary>
        public T_taxMLSbbClsbdmqd() {
            this.head = new T_taxMLSbbClsbdmqdHead();
            this.body = new T_taxMLSbbClsbdmqdBody();
        }

        public T_taxMLSbbClsbdmqdHead head { get; set; }

        public T_taxMLSbbClsbdmqdBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbClsbdmqdHead {

        public T_taxMLSbbClsbdmqdHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbClsbdmqdBody {

        /// <summary>
        /// The body has no constructor, so clsbdmqds starts null and an unfilled body writes as an
        /// empty body element with no wrapper. Items are written as clsbdmqd, and null entries are
        /// skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("clsbdmqd", IsNullable = false)]
        public T_taxMLSbbClsbdmqdBodyClsbdmqd[] clsbdmqds { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbClsbdmqdBodyClsbdmqd {

        /// <summary>
        /// xh is a string, unlike the long lc in the other record types. Its text is kept as
        /// written, so "01" stays "01".
        /// </summary>
        public string xh { get; set; }

        public string cpxh { get; set; }

        public string cjhmhjdclsbm { get; set; }
    }
}
