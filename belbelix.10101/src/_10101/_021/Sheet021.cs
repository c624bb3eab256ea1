/*
 * Maps the sheet for produce consumed without forming part of the goods, for XmlSerializer. Head
 * and body start non-null, lines repeat as BgchwstMxxx elements, and hj holds a stored total.
 */
using System.Xml.Serialization;

namespace belbelix._10101._021 {

    /// <summary>The stored file 10101_021: 购进农产品用于生产经营且不构成货物实体核定农产品增值税进项税额计算表 (sheet 20).</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet021Document {
        public Sheet021Form sbbNcpZzsjxsedkBgchwst { get; set; } = new Sheet021Form();
    }

    public class Sheet021Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet021Body body { get; set; } = new Sheet021Body();
    }

    public class Sheet021Body {
        [XmlElement("BgchwstMxxx")]
        public Sheet021InventoryLine[] BgchwstMxxx { get; set; }

        public double hj { get; set; }
    }

    /// <summary>
    /// 行号、产品名称、耗用农产品名称、当期耗用农产品数量、期初库存数量与平均买价、当期购进数量与买价、
    /// 平均购买单价、扣除率、当期允许抵扣农产品进项税额。
    /// </summary>
    public class Sheet021InventoryLine {
        public string hh { get; set; }
        public string cpmc { get; set; }
        /// <summary>
        /// This line names the consumed produce hyncpmc, while Sheet018TransferLine spells the same
        /// column hyncpm, so code copying between the two sheets must match each name exactly.
        /// </summary>
        public string hyncpmc { get; set; }
        public double dqhyncpsl { get; set; }
        public double qckcncpsl { get; set; }
        public double qcpjmj { get; set; }
        public double dqgjncpsl { get; set; }
        public double dqmj { get; set; }
        public double pjgmdj { get; set; }
        public double kcl { get; set; }
        public double dqyxdkncpjxse { get; set; }
    }
}
