/*
 * Maps one XML document, rooted at a taxML element, onto an object tree that XmlSerializer can
 * read and write. AppendixSheet10Xml holds sbbQysdsNdAYwsdsDmmxb, which holds a head and a body;
 * the body holds two repeated row lists and one hj block. Each constructor creates its child
 * objects, so a freshly built tree can be filled property by property without null checks. The two
 * row arrays are the exception and start null. Every numeric column is a double that defaults to
 * 0, so an element that is missing on read, or never set before write, comes out as 0. Nothing
 * here computes or checks values; the types only carry them.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._011 {

    /// <summary>
    /// The stored file 10421_011: 境外所得税抵免计算明细表 (sheet 10), the country rows of the named
    /// areas zjdm and jjdm and their total.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet10Xml {

        public AppendixSheet10Xml() {
            // On deserialization XmlSerializer calls this constructor first and replaces the child
            // only if the sbbQysdsNdAYwsdsDmmxb element is present. A document without that
            // element still yields a non-null, empty child.
            this.sbbQysdsNdAYwsdsDmmxb = new SbbQysdsNdAYwsdsDmmxb();
        }

        public SbbQysdsNdAYwsdsDmmxb sbbQysdsNdAYwsdsDmmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAYwsdsDmmxb {

        public SbbQysdsNdAYwsdsDmmxb() {
            this.head = new SbbQysdsNdAYwsdsDmmxbHead();
            this.body = new SbbQysdsNdAYwsdsDmmxbBody();
        }

        public SbbQysdsNdAYwsdsDmmxbHead head { get; set; }

        public SbbQysdsNdAYwsdsDmmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAYwsdsDmmxbBody {

        public SbbQysdsNdAYwsdsDmmxbBody() {
            this.hj = new SbbQysdsNdAYwsdsDmmxbBodyHj();
        }

        /// <summary>
        /// XmlElement on an array writes one zjdm element per row directly inside body, with no
        /// wrapping list element. For two rows the output is body/zjdm, body/zjdm, then the jjdm
        /// rows, then hj. The constructor leaves this array null, and a null array writes no zjdm
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zjdm")]
        public CollectionCodeRow[] zjdm { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jjdm")]
        public ReliefCodeRow[] jjdm { get; set; }

        /// <summary>
        /// Nothing here adds up the zjdm and jjdm rows into hj. Whatever fills the rows must set
        /// these columns too, or every hj column is written as 0.
        /// </summary>
        public SbbQysdsNdAYwsdsDmmxbBodyHj hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAYwsdsDmmxbBodyHj {

        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbyqndks { get; set; }

        public double mssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double wcjwdmxeye { get; set; }

        public double bnkdmyqndsdse { get; set; }

        public double qwnjwwdmye { get; set; }

        public double dldm { get; set; }

        /// <summary>
        /// sl is the last column here but sits right after jwynssde in CollectionCodeRow and
        /// ReliefCodeRow, because each class writes its columns in its own property order.
        /// </summary>
        public double sl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAYwsdsDmmxbHead {

        public SbbQysdsNdAYwsdsDmmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
            this.privateHead = new SbbQysdsNdAYwsdsDmmxbHeadPrivateHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }

        public SbbQysdsNdAYwsdsDmmxbHeadPrivateHead privateHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAYwsdsDmmxbHeadPrivateHead {

        /// <summary>
        /// A null string writes no ynskdkff element, and a new privateHead starts with it null.
        /// </summary>
        public string ynskdkff { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class CollectionCodeRow {

        public string gjhdqMc { get; set; }

        public string gjhdqDm { get; set; }

        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbyqndks { get; set; }

        public double mssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double sl { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double wcjwdmxeye { get; set; }

        public double bnkdmyqndsdse { get; set; }

        public double qwnjwwdmye { get; set; }

        public double dldm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class ReliefCodeRow {

        /// <summary>
        /// ReliefCodeRow carries 13 columns against 18 in CollectionCodeRow: it has no mbyqndks,
        /// mssd, wcjwdmxeye, bnkdmyqndsdse or qwnjwwdmye. Such elements found inside a jjdm row on
        /// read are skipped rather than stored.
        /// </summary>
        public string gjhdqMc { get; set; }

        public string gjhdqDm { get; set; }

        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double sl { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double dldm { get; set; }
    }
}
