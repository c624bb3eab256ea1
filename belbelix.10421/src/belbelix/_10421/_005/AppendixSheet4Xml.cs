/*
 * Gives XmlSerializer the shape of a taxML document whose single sbbQysdsNdACbfymxb element splits
 * into a head and a body of double amounts. Constructors create the root's child, the head, the
 * public head and the body, so nothing on the path from AppendixSheet4Xml to a body field is null
 * on a fresh object. The root element name and namespace match the other sheet classes, so only
 * the inner element's name tells the sheets apart in a file.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._005 {

    /// <summary>
    /// The stored file 10421_005: 成本费用明细表 (sheet 4).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet4Xml {

        public AppendixSheet4Xml() {
            this.sbbQysdsNdACbfymxb = new SbbQysdsNdACbfymxb();
        }

        public SbbQysdsNdACbfymxb sbbQysdsNdACbfymxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdACbfymxb {

        /// <summary>
        /// Setting head or body to null makes XmlSerializer leave that element out on write.
        /// </summary>
        public SbbQysdsNdACbfymxb() {
            this.head = new SbbQysdsNdACbfymxbHead();
            this.body = new SbbQysdsNdACbfymxbBody();
        }

        public SbbQysdsNdACbfymxbHead head { get; set; }

        public SbbQysdsNdACbfymxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdACbfymxbBody {

        /// <summary>
        /// Amounts are binary doubles, so sums drift: 0.1 + 0.2 gives 0.30000000000000004, and that
        /// full text is what gets written. Round before assigning if exact decimals matter.
        /// </summary>
        public double xsyyCbhj { get; set; }

        public double zyywcb { get; set; }

        public double xshwcb { get; set; }

        public double tglwcb { get; set; }

        public double rdzcSyqcb { get; set; }

        public double jzhtcb { get; set; }

        public double qtywcb { get; set; }

        public double clxscb { get; set; }

        public double dgdxfy { get; set; }

        public double bzwczcb { get; set; }

        public double qtYy { get; set; }

        public double stsscb { get; set; }

        public double fhbxJystXscb { get; set; }

        public double hwcclwstXscb { get; set; }

        public double qtstXscb { get; set; }

        public double yywzc { get; set; }

        public double gdzcpk { get; set; }

        public double czGdzcJss { get; set; }

        public double csWxzcss { get; set; }

        public double zwczss { get; set; }

        public double fkzc { get; set; }

        public double fcss { get; set; }

        public double jzzc { get; set; }

        public double qtYyw { get; set; }

        public double qjfy { get; set; }

        public double xsyyfy { get; set; }

        public double glfy { get; set; }

        public double cwfy { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdACbfymxbHead {

        /// <summary>
        /// Each head builds its own sbbPublicHead, so filling one sheet's head leaves every other
        /// sheet's head untouched; values must be copied across explicitly.
        /// </summary>
        public SbbQysdsNdACbfymxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
