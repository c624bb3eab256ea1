/*
 * Maps the sbbQysdsNdASsyhmxb document for XmlSerializer: a taxML root, that element, a head
 * wrapping sbbPublicHead, and a flat body of double amounts that ends in one string field.
 * Constructors pre-build the root's child, the head and the body, so a caller can set any body
 * field right after new AppendixSheet9Xml and serialize the result. Untouched amounts write as 0.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._010 {

    /// <summary>
    /// The stored file 10421_010: 税收优惠明细表 (sheet 9).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet9Xml {

        /// <summary>
        /// Because this class shares the taxML root with the other sheets, its serializer accepts
        /// their files too. It returns a default body, because their inner element is unknown here
        /// and is skipped.
        /// </summary>
        public AppendixSheet9Xml() {
            this.sbbQysdsNdASsyhmxb = new SbbQysdsNdASsyhmxb();
        }

        public SbbQysdsNdASsyhmxb sbbQysdsNdASsyhmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdASsyhmxb {

        public SbbQysdsNdASsyhmxb() {
            this.head = new SbbQysdsNdASsyhmxbHead();
            this.body = new SbbQysdsNdASsyhmxbBody();
        }

        public SbbQysdsNdASsyhmxbHead head { get; set; }

        public SbbQysdsNdASsyhmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdASsyhmxbBody {

        /// <summary>
        /// Values are written with XmlConvert in the invariant culture, so 1500.75 appears as
        /// 1500.75 on any machine.
        /// </summary>
        public double mssr { get; set; }

        public double gzlxsr { get; set; }

        public double qyxtzsy { get; set; }

        public double fylzzsr { get; set; }

        public double qtMssr { get; set; }

        public double jjsr { get; set; }

        public double fhcyzcsr { get; set; }

        public double qtJjsr { get; set; }

        public double jjkcehj { get; set; }

        public double yjkffy { get; set; }

        public double azcjgz { get; set; }

        public double azqtgz { get; set; }

        public double qtJjkc { get; set; }

        public double jmsdehj { get; set; }

        public double mssd { get; set; }

        public double scddzz { get; set; }

        public double nzwxpzxy { get; set; }

        public double zyczz { get; set; }

        public double lmpyzz { get; set; }

        public double scjqsy { get; set; }

        public double lcpcj { get; set; }

        public double ggdNlmyxm { get; set; }

        public double yybl { get; set; }

        public double qtMssd { get; set; }

        public double jssd { get; set; }

        public double ylxlzwzz { get; set; }

        public double hsnlyz { get; set; }

        public double qtJssd { get; set; }

        public double zdfcJcssSd { get; set; }

        public double hbjnjssd { get; set; }

        public double jszrsd { get; set; }

        public double qtJmsde { get; set; }

        /// <summary>
        /// Nothing here fills one field from others; each field holds only what was assigned or
        /// parsed.
        /// </summary>
        public double jmshj { get; set; }

        public double xxwlqy { get; set; }

        public double gxjsqy { get; set; }

        public double mzzzSydffx { get; set; }

        public double gdqssyh { get; set; }

        public double qtJmsds { get; set; }

        public double cytzdkYnssde { get; set; }

        public double dmsdsehj { get; set; }

        public double hjbhTzedmse { get; set; }

        public double jnjsTzedmse { get; set; }

        public double aqscTzedmse { get; set; }

        public double qtDmsds { get; set; }

        /// <summary>
        /// A non-numeric value in this or any other double element makes Deserialize throw
        /// InvalidOperationException instead of defaulting to 0.
        /// </summary>
        public double qycyrsQnpj { get; set; }

        public double zczeQnpj { get; set; }

        /// <summary>
        /// sshyGyQt is the only string in this body. It starts null, which XmlSerializer omits on
        /// write, and an absent element reads back as null.
        /// </summary>
        public string sshyGyQt { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdASsyhmxbHead {

        /// <summary>
        /// Each instance gets a fresh sbbPublicHead, not shared between sheets.
        /// </summary>
        public SbbQysdsNdASsyhmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
