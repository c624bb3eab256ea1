/*
 * Maps a taxML document rooted at sbbZzsybnsrsbBfcpxstjb for XmlSerializer. Here body is itself
 * the row array rather than an object, so its element holds mxxx items directly. The constructor
 * builds only head with its public head and leaves body null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._025 {

    /// <summary>The stored file 10104_025: 部分产品销售统计表.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbZzsybnsrsbBfcpxstjb = new T_taxMLSbbZzsybnsrsbBfcpxstjb();
        }

        public T_taxMLSbbZzsybnsrsbBfcpxstjb sbbZzsybnsrsbBfcpxstjb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbBfcpxstjb {

        public T_taxMLSbbZzsybnsrsbBfcpxstjb() {
            this.head = new T_taxMLSbbZzsybnsrsbBfcpxstjbHead();
        }

        public T_taxMLSbbZzsybnsrsbBfcpxstjbHead head { get; set; }

        /// <summary>
        /// Two rows serialize as
        /// &lt;body&gt;&lt;mxxx&gt;…&lt;/mxxx&gt;&lt;mxxx&gt;…&lt;/mxxx&gt;&lt;/body&gt;. A null
        /// body writes no body element, and a missing one reads back as null, so callers must check
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbBfcpxstjbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbBfcpxstjbHead {

        public T_taxMLSbbZzsybnsrsbBfcpxstjbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbBfcpxstjbMxxx {

        /// <summary>
        /// Rows hold only numeric cells, lc, xssl and xse, so each one is always written, as 0 when
        /// unset.
        /// </summary>
        public long lc { get; set; }

        public double xssl { get; set; }

        public double xse { get; set; }
    }
}
