/*
 * Maps a taxML root holding one sbbGdzcjxsedkqkb element with a head and a body of three fixed
 * entries, each a pair of doubles se and selj. There are no arrays, because the constructors build
 * the whole tree. A new document therefore serializes every element, with zeros in every amount.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._004 {

    /// <summary>The stored file 10104_004: 固定资产进项税额抵扣情况表, this period and cumulative per voucher kind.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class FixedAssetDeductionDocument {

        public FixedAssetDeductionDocument() {
            this.sbbGdzcjxsedkqkb = new T_taxMLSbbGdzcjxsedkqkb();
        }

        public T_taxMLSbbGdzcjxsedkqkb sbbGdzcjxsedkqkb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbGdzcjxsedkqkb {

        public T_taxMLSbbGdzcjxsedkqkb() {
            this.head = new T_taxMLSbbGdzcjxsedkqkbHead();
            this.body = new T_taxMLSbbGdzcjxsedkqkbBody();
        }

        public T_taxMLSbbGdzcjxsedkqkbHead head { get; set; }

        public T_taxMLSbbGdzcjxsedkqkbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbGdzcjxsedkqkbHead {

        public T_taxMLSbbGdzcjxsedkqkbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbGdzcjxsedkqkbBody {

        /// <summary>
        /// Three separate instances are created, so a value written to zzszyfp never shows up in
        /// hj. Nothing in this type sums the first two into hj, which holds only what a caller
        /// assigns.
        /// </summary>
        public T_taxMLSbbGdzcjxsedkqkbBody() {
            this.zzszyfp = new T_taxMLSbbGdzcjxsedkqkbBodySe();
            this.hgjkzzszyjks = new T_taxMLSbbGdzcjxsedkqkbBodySe();
            this.hj = new T_taxMLSbbGdzcjxsedkqkbBodySe();
        }

        /// <summary>
        /// The three properties share one type, so their element names come from the property names
        /// zzszyfp, hgjkzzszyjks and hj, and renaming a property changes the XML.
        /// </summary>
        public T_taxMLSbbGdzcjxsedkqkbBodySe zzszyfp { get; set; }

        public T_taxMLSbbGdzcjxsedkqkbBodySe hgjkzzszyjks { get; set; }

        public T_taxMLSbbGdzcjxsedkqkbBodySe hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbGdzcjxsedkqkbBodySe {

        /// <summary>
        /// Both doubles lack a Specified flag and are always written, 0 included.
        /// </summary>
        public double se { get; set; }

        public double selj { get; set; }
    }
}
