/*
 * XmlSerializer shapes for the taxML root of the 10421_002 file: sbbQysdsNdASrmxb holds a head
 * with only the shared public header and a flat body of doubles. The constructors create the
 * wrapper, head, body and public header, so a new AppendixSheet1Xml serializes to the full element
 * tree. The property names are the element names.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._002 {

    /// <summary>
    /// The stored file 10421_002: 收入明细表 (sheet 1), the income detail of an ordinary enterprise.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet1Xml {

        public AppendixSheet1Xml() {
            this.sbbQysdsNdASrmxb = new SbbQysdsNdASrmxb();
        }

        public SbbQysdsNdASrmxb sbbQysdsNdASrmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdASrmxb {

        /// <summary>
        /// Head and body are created here, so the body values can be set right after construction.
        /// </summary>
        public SbbQysdsNdASrmxb() {
            this.head = new SbbQysdsNdASrmxbHead();
            this.body = new SbbQysdsNdASrmxbBody();
        }

        public SbbQysdsNdASrmxbHead head { get; set; }

        public SbbQysdsNdASrmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdASrmxbBody {

        /// <summary>
        /// No property in this body has a Specified flag, so every element is written on save, with
        /// 0 for any value not set.
        /// </summary>
        public double xsyySrhj { get; set; }

        public double yySrhj { get; set; }

        public double zyywSr { get; set; }

        public double xshw { get; set; }

        public double tglw { get; set; }

        public double rdzcsyq { get; set; }

        public double jzht { get; set; }

        public double qtywsr { get; set; }

        public double clxssr { get; set; }

        public double dgdxSxfsr { get; set; }

        public double bzwczsr { get; set; }

        public double qtYy { get; set; }

        public double stxssr { get; set; }

        public double fhbxjyStxssr { get; set; }

        public double hwcclwStXssr { get; set; }

        public double qtStXssr { get; set; }

        public double yywsr { get; set; }

        public double gdzcPy { get; set; }

        public double czGdzcJsy { get; set; }

        public double fhbxzcJysy { get; set; }

        public double csWxzcsy { get; set; }

        public double fkJsr { get; set; }

        public double zwczsy { get; set; }

        public double zfbzsr { get; set; }

        public double jzsr { get; set; }

        public double qtYyw { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdASrmxbHead {

        /// <summary>
        /// Unlike the main table's head, this one has no private header, only the shared public
        /// header.
        /// </summary>
        public SbbQysdsNdASrmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
