/*
 * Maps the sbbQysdsNdANstzxmmxb document for XmlSerializer: a taxML root, then that element with a
 * head around sbbPublicHead and a body of four nested groups, zzje, ssje, tzje and tjje, each a
 * class of double amounts. Constructors create the whole tree, so every group exists and every
 * amount writes as 0 on a new instance. The groups declare overlapping but different property
 * sets. A name found in several groups is a separate value in each, written under its own parent
 * element. No code here computes one amount from others.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._008 {

    /// <summary>
    /// The stored file 10421_008: 纳税调整项目明细表 (sheet 7), each line with its book, tax, increase
    /// and decrease amounts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet7Xml {

        /// <summary>
        /// A file whose taxML root holds a different sheet's element still deserializes with this
        /// type. The unknown child is skipped and the default made by this constructor remains, so
        /// a mismatch gives zeros rather than an error.
        /// </summary>
        public AppendixSheet7Xml() {
            this.sbbQysdsNdANstzxmmxb = new SbbQysdsNdANstzxmmxb();
        }

        public SbbQysdsNdANstzxmmxb sbbQysdsNdANstzxmmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdANstzxmmxb {

        /// <summary>
        /// When the input contains head or body, the object built here is replaced, not merged
        /// with. Parts the input omits keep these defaults.
        /// </summary>
        public SbbQysdsNdANstzxmmxb() {
            this.head = new SbbQysdsNdANstzxmmxbHead();
            this.body = new SbbQysdsNdANstzxmmxbBody();
        }

        public SbbQysdsNdANstzxmmxbHead head { get; set; }

        public SbbQysdsNdANstzxmmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdANstzxmmxbBody {

        /// <summary>
        /// The groups appear in the output in the order their properties are declared below: zzje,
        /// ssje, tzje, tjje. The order of the assignments in this constructor has no effect on
        /// that.
        /// </summary>
        public SbbQysdsNdANstzxmmxbBody() {
            this.zzje = new SbbQysdsNdANstzxmmxbBodyZzje();
            this.ssje = new SbbQysdsNdANstzxmmxbBodySsje();
            this.tzje = new SbbQysdsNdANstzxmmxbBodyTzje();
            this.tjje = new SbbQysdsNdANstzxmmxbBodyTjje();
        }

        /// <summary>
        /// Setting a group to null leaves its element out on write. Reading input that lacks the
        /// element keeps the instance created in the constructor.
        /// </summary>
        public SbbQysdsNdANstzxmmxbBodyZzje zzje { get; set; }

        public SbbQysdsNdANstzxmmxbBodySsje ssje { get; set; }

        public SbbQysdsNdANstzxmmxbBodyTzje tzje { get; set; }

        public SbbQysdsNdANstzxmmxbBodyTjje tjje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdANstzxmmxbBodyTjje {

        /// <summary>
        /// tjje declares some names found in no other group here, such as cstzcbTzqrsy. It shares
        /// others, such as waQzfszyzqrSr, which all four groups declare.
        /// </summary>
        public double srltzxm { get; set; }

        public double waQzfszyzqrSr { get; set; }

        public double cstzcbTzqrsy { get; set; }

        public double cyqjTzsy { get; set; }

        /// <summary>
        /// tscz, ybcz and dysyZfbz are declared in all four groups. Changing one of them in tjje
        /// changes nothing in zzje, ssje or tzje.
        /// </summary>
        public double tscz { get; set; }

        public double ybcz { get; set; }

        public double gyjzbdJsyTfbq { get; set; }

        public double dysyZfbz { get; set; }

        public double jwyssdTfbl { get; set; }

        public double bzssrTfby { get; set; }

        public double mssrTfbw { get; set; }

        public double jjsrTfbw { get; set; }

        public double jmsxmsdTfbw { get; set; }

        public double dkynssdeTfbw { get; set; }

        public double qtSr { get; set; }

        public double kcltzxm { get; set; }

        public double stxscbTfbe { get; set; }

        public double gzxjzc { get; set; }

        public double zgflfzc { get; set; }

        public double zgjyjfzc { get; set; }

        public double ghjfzc { get; set; }

        public double ggfYwxcfZcTfbb { get; set; }

        public double lxzc { get; set; }

        public double gljbshbzxjk { get; set; }

        public double bcylbxBcylbx { get; set; }

        public double wrzxgCwfy { get; set; }

        public double jjkcTfbw { get; set; }

        public double qtKc { get; set; }

        public double zcltzxm { get; set; }

        public double ccss { get; set; }

        public double gdzczjTfbj { get; set; }

        public double scxswZczjTfbj { get; set; }

        public double cqdtfytxTfbj { get; set; }

        public double wxzctxTfbj { get; set; }

        public double tzzrCzsdTfbsy { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double qtZc { get; set; }

        public double zbjtzxmTfbs { get; set; }

        public double fdcqyysSrjsYjlr { get; set; }

        public double qt { get; set; }

        /// <summary>
        /// hj is stored as given, like every other field; nothing here fills it from the fields
        /// above.
        /// </summary>
        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdANstzxmmxbBodyTzje {

        /// <summary>
        /// tzje adds names the other groups lack, such as brxkcJwtzss and tbnstzyssd. Code that
        /// copies values by name across groups must skip names the target group does not declare.
        /// </summary>
        public double srltzxm { get; set; }

        public double stxssrTfby { get; set; }

        public double jsjzsr { get; set; }

        public double bfhSsgdXszkZr { get; set; }

        public double waQzfszyzqrSr { get; set; }

        public double cyqjTzsy { get; set; }

        public double tscz { get; set; }

        public double ybcz { get; set; }

        public double gyjzbdJsyTfbq { get; set; }

        public double dysyZfbz { get; set; }

        public double jwyssdTfbl { get; set; }

        public double brxkcJwtzss { get; set; }

        public double qtSr { get; set; }

        public double kcltzxm { get; set; }

        public double gzxjzc { get; set; }

        public double zgflfzc { get; set; }

        public double zgjyjfzc { get; set; }

        public double ghjfzc { get; set; }

        public double ywzdfzc { get; set; }

        public double ggfYwxcfZcTfbb { get; set; }

        public double jzzc { get; set; }

        public double lxzc { get; set; }

        public double zfgjj { get; set; }

        public double fjfkbmscwss { get; set; }

        public double ssznj { get; set; }

        public double zzzc { get; set; }

        public double gljbshbzxjk { get; set; }

        public double bcylbxBcylbx { get; set; }

        public double wrzxgCwfy { get; set; }

        public double qdsrwgzc { get; set; }

        public double bzssrfy { get; set; }

        public double qtKc { get; set; }

        public double zcltzxm { get; set; }

        public double ccss { get; set; }

        public double gdzczjTfbj { get; set; }

        public double scxswZczjTfbj { get; set; }

        public double cqdtfytxTfbj { get; set; }

        public double wxzctxTfbj { get; set; }

        public double tzzrCzsdTfbsy { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double qtZc { get; set; }

        public double zbjtzxmTfbs { get; set; }

        public double fdcqyysSrjsYjlr { get; set; }

        public double tbnstzyssd { get; set; }

        public double qt { get; set; }

        /// <summary>
        /// Only tzje and tjje declare hj. An hj element placed under ssje or zzje would be skipped
        /// on read.
        /// </summary>
        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdANstzxmmxbBodySsje {

        /// <summary>
        /// An element under ssje that this class does not declare, such as fjfkbmscwss, is skipped
        /// on read, so its value is lost after a load and save.
        /// </summary>
        public double jsjzsr { get; set; }

        public double bfhSsgdXszkZr { get; set; }

        public double waQzfszyzqrSr { get; set; }

        public double tscz { get; set; }

        public double ybcz { get; set; }

        public double dysyZfbz { get; set; }

        public double qtSr { get; set; }

        public double gzxjzc { get; set; }

        public double zgflfzc { get; set; }

        public double zgjyjfzc { get; set; }

        public double ghjfzc { get; set; }

        public double ywzdfzc { get; set; }

        public double jzzc { get; set; }

        public double lxzc { get; set; }

        public double zfgjj { get; set; }

        public double gljbshbzxjk { get; set; }

        public double bcylbxBcylbx { get; set; }

        public double wrzxgCwfy { get; set; }

        public double qtKc { get; set; }

        public double ccss { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        /// <summary>
        /// As in the other groups, these are doubles, so a missing element reads back as 0 and
        /// cannot be told apart from a written zero.
        /// </summary>
        public double qtZc { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdANstzxmmxbBodyZzje {

        /// <summary>
        /// zzje has no jsjzsr, though ssje and tzje both declare one. It carries fjfkbmscwss, ssznj
        /// and zzzc, which ssje lacks.
        /// </summary>
        public double bfhSsgdXszkZr { get; set; }

        public double waQzfszyzqrSr { get; set; }

        public double tscz { get; set; }

        public double ybcz { get; set; }

        public double dysyZfbz { get; set; }

        public double qtSr { get; set; }

        public double gzxjzc { get; set; }

        public double zgflfzc { get; set; }

        public double zgjyjfzc { get; set; }

        public double ghjfzc { get; set; }

        public double ywzdfzc { get; set; }

        public double jzzc { get; set; }

        public double lxzc { get; set; }

        public double zfgjj { get; set; }

        public double fjfkbmscwss { get; set; }

        public double ssznj { get; set; }

        public double zzzc { get; set; }

        public double gljbshbzxjk { get; set; }

        public double bcylbxBcylbx { get; set; }

        public double wrzxgCwfy { get; set; }

        public double qdsrwgzc { get; set; }

        public double bzssrfy { get; set; }

        public double qtKc { get; set; }

        public double ccss { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double qtZc { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdANstzxmmxbHead {

        /// <summary>
        /// Only the head carries sbbPublicHead here, and it is built fresh for each instance.
        /// </summary>
        public SbbQysdsNdANstzxmmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
