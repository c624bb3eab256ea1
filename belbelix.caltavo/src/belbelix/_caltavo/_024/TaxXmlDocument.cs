/*
 * Maps the loss-carryforward schedule to XML for XmlSerializer: a taxML root with one record
 * element holding the public head and a body of six year records plus a carry-forward total. The
 * body constructor creates all six year records, so every year element is written even when a
 * caller fills only some; an unfilled year has no nd element and zeros for its amounts. All six
 * slots share one record type, so the year a slot covers is given only by its property and its nd
 * value.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._024 {

    /// <summary>The sheet file caltavo_024: A106000 企业所得税弥补亏损明细表, rows 8 to 14 of sheet 25.</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TaxXmlDocument {

        public TaxXmlDocument() {
            this.QysdsNdA2014FBA106000 = new T_taxMLQysdsNdA2014FBA106000();
        }

        /// <summary>
        /// The record element is named QysdsNdA2014FBA106000, without the sbb prefix the other
        /// schedules use, because the element name follows the property name.
        /// </summary>
        public T_taxMLQysdsNdA2014FBA106000 QysdsNdA2014FBA106000 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysdsNdA2014FBA106000 {

        public T_taxMLQysdsNdA2014FBA106000() {
            this.head = new T_taxMLQysdsNdA2014FBA106000Head();
            this.body = new T_taxMLQysdsNdA2014FBA106000Body();
        }

        public T_taxMLQysdsNdA2014FBA106000Head head { get; set; }

        public T_taxMLQysdsNdA2014FBA106000Body body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysdsNdA2014FBA106000Head {

        public T_taxMLQysdsNdA2014FBA106000Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>前五年度至本年度（第1至6行）与可结转以后年度弥补的亏损额合计（第7行）。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysdsNdA2014FBA106000Body {

        public T_taxMLQysdsNdA2014FBA106000Body() {
            // Construction and declaration both run from qwn to bn, and the declaration order
            // fixes the order in which the six year elements are written.
            this.qwn = new T_taxMLQysdsNdA2014FBA106000BodyNd();
            this.qsn = new T_taxMLQysdsNdA2014FBA106000BodyNd();
            this.qsann = new T_taxMLQysdsNdA2014FBA106000BodyNd();
            this.qen = new T_taxMLQysdsNdA2014FBA106000BodyNd();
            this.qyn = new T_taxMLQysdsNdA2014FBA106000BodyNd();
            this.bn = new T_taxMLQysdsNdA2014FBA106000BodyNd();
        }

        public T_taxMLQysdsNdA2014FBA106000BodyNd qwn { get; set; }

        public T_taxMLQysdsNdA2014FBA106000BodyNd qsn { get; set; }

        public T_taxMLQysdsNdA2014FBA106000BodyNd qsann { get; set; }

        public T_taxMLQysdsNdA2014FBA106000BodyNd qen { get; set; }

        public T_taxMLQysdsNdA2014FBA106000BodyNd qyn { get; set; }

        public T_taxMLQysdsNdA2014FBA106000BodyNd bn { get; set; }

        /// <summary>
        /// A single double written after the six years; it is stored as assigned, not derived here
        /// from their kjzyhndMbkse values.
        /// </summary>
        public double kjzYhndmbKsehj { get; set; }
    }

    /// <summary>一个年度（第1至6行）：年度、纳税调整后所得、合并分立转入（转出）可弥补的亏损额、当年可弥补的亏损额、以前年度亏损已弥补额（前四年至前一年度及合计）、本年度实际弥补的以前年度亏损额、可结转以后年度弥补的亏损额。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysdsNdA2014FBA106000BodyNd {

        public string nd { get; set; }

        public double nstzhsd { get; set; }

        public double heflqyzrkmbkse { get; set; }

        public double dnkmbkse { get; set; }

        /// <summary>
        /// The four prior-year columns run from suffix 4 down to 1 before their total yqndkmbkseHj,
        /// and nothing here adds them up.
        /// </summary>
        public double yqndkmbkse4 { get; set; }

        public double yqndkmbkse3 { get; set; }

        public double yqndkmbkse2 { get; set; }

        public double yqndkmbkse1 { get; set; }

        public double yqndkmbkseHj { get; set; }

        public double bndsjmbyqndkse { get; set; }

        public double kjzyhndMbkse { get; set; }
    }
}
