/*
 * Maps the taxML document for sheet 47 onto classes that XmlSerializer reads and writes. The root
 * holds sbbQysdsHznsFzjgsdsFpb; its head carries the shared public head plus a private head of two
 * strings, and its body carries a head-office block, a branch total block and repeated branch
 * rows. Constructors create every nested object except the fzjgxx array, so a new root can be
 * filled without null checks but has no branch rows until one is assigned.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._017 {

    /// <summary>
    /// The stored file 10421_017: 汇总纳税分支机构所得税分配表 (sheet 47), the head office and its
    /// branches.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet16Xml {

        public AppendixSheet16Xml() {
            this.sbbQysdsHznsFzjgsdsFpb = new SbbQysdsHznsFzjgsdsFpb();
        }

        public SbbQysdsHznsFzjgsdsFpb sbbQysdsHznsFzjgsdsFpb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsHznsFzjgsdsFpb {

        public SbbQysdsHznsFzjgsdsFpb() {
            this.head = new SbbQysdsHznsFzjgsdsFpbHead();
            this.body = new SbbQysdsHznsFzjgsdsFpbBody();
        }

        public SbbQysdsHznsFzjgsdsFpbHead head { get; set; }

        public SbbQysdsHznsFzjgsdsFpbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsHznsFzjgsdsFpbBody {

        /// <summary>
        /// Declaration order writes zjgxx, then fzjgHjxx, then one fzjgxx element per branch
        /// directly inside body; a null or empty array writes no branch element.
        /// </summary>
        public SbbQysdsHznsFzjgsdsFpbBody() {
            this.zjgxx = new SbbQysdsHznsFzjgsdsFpbBodyZjgxx();
            this.fzjgHjxx = new SbbQysdsHznsFzjgsdsFpbBodyFzjgHjxx();
        }

        public SbbQysdsHznsFzjgsdsFpbBodyZjgxx zjgxx { get; set; }

        public SbbQysdsHznsFzjgsdsFpbBodyFzjgHjxx fzjgHjxx { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("fzjgxx")]
        public BranchDetailRow[] fzjgxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsHznsFzjgsdsFpbBodyFzjgHjxx {

        /// <summary>
        /// These five doubles match the numeric members of BranchDetailRow in name and order;
        /// nothing here sums them from fzjgxx, so they hold only what is set.
        /// </summary>
        public double sxysSre { get; set; }

        public double sxysGze { get; set; }

        public double sxysZce { get; set; }

        public double fpbl { get; set; }

        public double fpse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsHznsFzjgsdsFpbBodyZjgxx {

        /// <summary>
        /// One string and then four doubles: a null zjgNsrsbh is left out of the XML, while the
        /// doubles are written even at 0.
        /// </summary>
        public string zjgNsrsbh { get; set; }

        public double ynsdse { get; set; }

        public double zjgCzjzfpsdse { get; set; }

        public double zjgFtsdse { get; set; }

        public double fzjgFtsdse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsHznsFzjgsdsFpbHead {

        /// <summary>
        /// Both heads are created so the shared publicHead and the private kjzg and zjgMc can be
        /// set at once.
        /// </summary>
        public SbbQysdsHznsFzjgsdsFpbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
            this.privateHead = new SbbQysdsHznsFzjgsdsFpbHeadPrivateHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }

        public SbbQysdsHznsFzjgsdsFpbHeadPrivateHead privateHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsHznsFzjgsdsFpbHeadPrivateHead {

        public string kjzg { get; set; }

        public string zjgMc { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class BranchDetailRow {

        /// <summary>
        /// Unlike the total block, each row starts with two strings, which are omitted when null.
        /// </summary>
        public string fzjgNsrsbh { get; set; }

        public string fzjgMc { get; set; }

        public double sxysSre { get; set; }

        public double sxysGze { get; set; }

        public double sxysZce { get; set; }

        public double fpbl { get; set; }

        public double fpse { get; set; }
    }
}
