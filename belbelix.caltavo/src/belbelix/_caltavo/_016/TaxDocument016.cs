/*
 * Maps the donation expenditure schedule to XML for XmlSerializer: a taxML root with a version
 * attribute and one record element holding a head, with this schedule's public head, and a body.
 * The constructors create the record, head and public head, so a new TaxDocument016 serializes
 * that skeleton at once.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._016 {

    /// <summary>
    /// The sheet file caltavo_016: A105070 捐赠支出纳税调整明细表, the donation rows of sheet 17 and their
    /// total row.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TaxDocument016 {

        public TaxDocument016() {
            this.sbbQysdsNdA2014FBA105070 = new T_taxMLSbbQysdsNdA2014FBA105070();
        }

        public T_taxMLSbbQysdsNdA2014FBA105070 sbbQysdsNdA2014FBA105070 { get; set; }

        /// <summary>
        /// Always written, because an enum attribute has no null state; the default first member
        /// comes out as V1.0.
        /// </summary>
        [XmlAttribute]
        public T_taxMLVersion version { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105070 {

        public T_taxMLSbbQysdsNdA2014FBA105070() {
            this.head = new T_taxMLSbbQysdsNdA2014FBA105070Head();
            this.body = new T_taxMLSbbQysdsNdA2014FBA105070Body();
        }

        public T_taxMLSbbQysdsNdA2014FBA105070Head head { get; set; }

        public T_taxMLSbbQysdsNdA2014FBA105070Body body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105070Head {

        public T_taxMLSbbQysdsNdA2014FBA105070Head() {
            // Resolves to this namespace's own sbbPublicHead subclass, mapped as sbbPublicHead016,
            // because the nearer namespace wins name lookup.
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>The shared head, under the name this schedule's code gives it.</summary>
    [Serializable]
    [XmlType("sbbPublicHead016", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead : belbelix._caltavo.sbbPublicHead {
    }

    [Serializable]
    public enum T_taxMLVersion {

        [XmlEnum("V1.0")]
        V1Point0,
    }
}
