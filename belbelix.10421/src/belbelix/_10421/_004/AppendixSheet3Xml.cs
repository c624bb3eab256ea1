/*
 * Describes one XML document for XmlSerializer: a taxML root holding one sbbQysdsNdAFqySrmxb
 * element, which carries a head wrapping the shared sbbPublicHead and a body of double amounts.
 * Every constructor builds its children, so a new AppendixSheet3Xml serializes the full element
 * tree with zeros and callers can set body fields at once. Element names are the property names,
 * written in declared order.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._004 {

    /// <summary>
    /// The stored file 10421_004: 事业单位、社会团体、民办非企业单位收入明细表 (sheet 3).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet3Xml {

        /// <summary>
        /// XmlSerializer calls this before reading, so input without the inner element keeps this
        /// default child. Other sheets share the taxML root, so reading one of their files with
        /// this type skips their unknown child and returns zeros, not an error.
        /// </summary>
        public AppendixSheet3Xml() {
            this.sbbQysdsNdAFqySrmxb = new SbbQysdsNdAFqySrmxb();
        }

        public SbbQysdsNdAFqySrmxb sbbQysdsNdAFqySrmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAFqySrmxb {

        public SbbQysdsNdAFqySrmxb() {
            this.head = new SbbQysdsNdAFqySrmxbHead();
            this.body = new SbbQysdsNdAFqySrmxbBody();
        }

        public SbbQysdsNdAFqySrmxbHead head { get; set; }

        public SbbQysdsNdAFqySrmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAFqySrmxbBody {

        /// <summary>
        /// An element missing from the input reads back as 0, the same as an explicit 0.
        /// </summary>
        public double srze { get; set; }

        public double czbzsr { get; set; }

        public double sjbzsr { get; set; }

        public double brzk { get; set; }

        public double sysr { get; set; }

        public double jysr { get; set; }

        public double fsdwjk { get; set; }

        public double tzsy { get; set; }

        public double qtsr { get; set; }

        public double bzsSrze { get; set; }

        public double czbk { get; set; }

        public double xzSyxsf { get; set; }

        public double zfxjj { get; set; }

        public double qt { get; set; }

        public double ynsSrze { get; set; }

        public double ynsSrzebz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAFqySrmxbHead {

        public SbbQysdsNdAFqySrmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
