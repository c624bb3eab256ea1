/*
 * Maps a taxML root holding sbbCpygxcslmxb with a head carrying publicHead and a body list of lC
 * rows, each a string ylxh and five doubles. The constructors create the head chain only. The body
 * stays null and is omitted on write until assigned, and this document has no total element.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._009 {

    /// <summary>The stored file 10104_009: 成品油购销存数量明细表.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbCpygxcslmxb = new T_taxMLSbbCpygxcslmxb();
        }

        public T_taxMLSbbCpygxcslmxb sbbCpygxcslmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbCpygxcslmxb {

        public T_taxMLSbbCpygxcslmxb() {
            this.head = new T_taxMLSbbCpygxcslmxbHead();
        }

        public T_taxMLSbbCpygxcslmxbHead head { get; set; }

        /// <summary>
        /// The wrapper element body holds items named lC with a capital C; matching is
        /// case-sensitive, so items named lc would not be read into this array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("lC", IsNullable = false)]
        public T_taxMLSbbCpygxcslmxbLC[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbCpygxcslmxbHead {

        public T_taxMLSbbCpygxcslmxbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbCpygxcslmxbLC {

        public string ylxh { get; set; }

        /// <summary>
        /// The five doubles are always written, 0 included, while a null ylxh is left out.
        /// </summary>
        public double qckcl { get; set; }

        public double bqgjl { get; set; }

        public double bqckxsl { get; set; }

        public double bqckkcl { get; set; }

        public double qmkcl { get; set; }
    }
}
