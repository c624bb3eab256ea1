/*
 * Maps the advertising and promotion expense schedule to XML for XmlSerializer. The output is a
 * taxML root with a version attribute and one record element, whose head holds this schedule's
 * public head and whose body holds a single record of thirteen amounts. Every constructor fills in
 * its child objects, so a new TaxDocument015 serializes the full tree at once, with all thirteen
 * amounts written as 0 until set.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._015 {

    /// <summary>
    /// The sheet file caltavo_015: A105060 广告费和业务宣传费跨年度纳税调整明细表, lines 1 to 13 of sheet 16
    /// in one record.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TaxDocument015 {

        public TaxDocument015() {
            this.sbbQysdsNdA2014FBA105060 = new T_taxMLSbbQysdsNdA2014FBA105060();
        }

        public T_taxMLSbbQysdsNdA2014FBA105060 sbbQysdsNdA2014FBA105060 { get; set; }

        /// <summary>
        /// An enum attribute has no null state, so version is always written; left at its default
        /// it is the first member, emitted as V1.0.
        /// </summary>
        [XmlAttribute]
        public T_taxMLVersion version { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105060 {

        public T_taxMLSbbQysdsNdA2014FBA105060() {
            this.head = new T_taxMLSbbQysdsNdA2014FBA105060Head();
            this.body = new T_taxMLSbbQysdsNdA2014FBA105060Body();
        }

        public T_taxMLSbbQysdsNdA2014FBA105060Head head { get; set; }

        public T_taxMLSbbQysdsNdA2014FBA105060Body body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105060Head {

        public T_taxMLSbbQysdsNdA2014FBA105060Head() {
            // Inside this namespace sbbPublicHead resolves to the local subclass declared further
            // down, so the head is mapped under the XML type name sbbPublicHead015 rather than
            // under the base class's type name.
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105060Body {

        public T_taxMLSbbQysdsNdA2014FBA105060Body() {
            this.FBA105060MXxx = new T_taxMLSbbQysdsNdA2014FBA105060BodyFBA105060MXxx();
        }

        public T_taxMLSbbQysdsNdA2014FBA105060BodyFBA105060MXxx FBA105060MXxx { get; set; }
    }

    /// <summary>Lines 1 to 13 of the schedule, in their order.</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105060BodyFBA105060MXxx {

        /// <summary>
        /// Reordering these properties reorders the elements XmlSerializer writes, so they stay in
        /// the schedule's line order. All are doubles, so none is ever omitted, and nothing here
        /// recomputes any line from the others; each value is written exactly as assigned.
        /// </summary>
        public double bndggfXcf { get; set; }

        public double bndggfXcfByxkc { get; set; }

        public double bndggfXcfFhtjzcxcfzc { get; set; }

        public double bndggfJsXssr { get; set; }

        public double ssgdKcl { get; set; }

        public double bndggfKcxe { get; set; }

        public double bndjzKce { get; set; }

        public double yqndLjkce { get; set; }

        public double bnkcyqneJze { get; set; }

        public double azftxyzqtglfGgfXcf { get; set; }

        public double azftxyzbqyGgfXcf { get; set; }

        public double bndggfXcfZcnstzje { get; set; }

        public double ljjzyhndkce { get; set; }
    }

    /// <summary>The shared head, under the name this schedule's code gives it.</summary>
    [Serializable]
    [XmlType("sbbPublicHead015", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead : belbelix._caltavo.sbbPublicHead {
    }

    [Serializable]
    public enum T_taxMLVersion {

        [XmlEnum("V1.0")]
        V1Point0,
    }
}
