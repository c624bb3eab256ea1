/*
 * Lets XmlSerializer read and write the sbbQysdsNdAFqyZcmxb document under a taxML root, split
 * into a head around sbbPublicHead and a body of double amounts. The constructors pre-create the
 * head, the public head and the body, so the tree is complete before any field is set, and a
 * default instance writes every amount as 0.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._007 {

    /// <summary>
    /// The stored file 10421_007: 事业单位、社会团体、民办非企业单位支出明细表 (sheet 6).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet6Xml {

        /// <summary>
        /// The root name and namespace match the other sheet classes. A file of another sheet
        /// passed to this type's serializer is therefore accepted and yields an all-zero body.
        /// </summary>
        public AppendixSheet6Xml() {
            this.sbbQysdsNdAFqyZcmxb = new SbbQysdsNdAFqyZcmxb();
        }

        public SbbQysdsNdAFqyZcmxb sbbQysdsNdAFqyZcmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAFqyZcmxb {

        public SbbQysdsNdAFqyZcmxb() {
            this.head = new SbbQysdsNdAFqyZcmxbHead();
            this.body = new SbbQysdsNdAFqyZcmxbBody();
        }

        public SbbQysdsNdAFqyZcmxbHead head { get; set; }

        public SbbQysdsNdAFqyZcmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAFqyZcmxbBody {

        /// <summary>
        /// A missing element leaves 0 here, so an absent amount can't be told from a zero one.
        /// </summary>
        public double zcze { get; set; }

        public double bcjf { get; set; }

        public double sjsjzc { get; set; }

        public double bczk { get; set; }

        public double zkzc { get; set; }

        public double syzc { get; set; }

        public double jyzc { get; set; }

        public double dfsdwbz { get; set; }

        public double jzzcjj { get; set; }

        public double qtzc { get; set; }

        public double bzkczcze { get; set; }

        public double ssgdByxkcZcxmje { get; set; }

        public double aftblJsZcxmje { get; set; }

        public double zykcZcze { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAFqyZcmxbHead {

        /// <summary>
        /// Each instance gets its own sbbPublicHead; none is shared between sheets.
        /// </summary>
        public SbbQysdsNdAFqyZcmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
