/*
 * Maps the input-output method sheet for XmlSerializer. Head and body start non-null, the body
 * repeats TrccMxxx lines, and hj is a stored double that these classes never derive from the
 * lines.
 */
using System.Xml.Serialization;

namespace belbelix._10101._018 {

    /// <summary>The stored file 10101_018: 投入产出法核定农产品增值税进项税额计算表 (sheet 17), one line per product.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet018Document {
        public Sheet018Form sbbNcpZzsjxsedkTrcc { get; set; } = new Sheet018Form();
    }

    public class Sheet018Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet018Body body { get; set; } = new Sheet018Body();
    }

    public class Sheet018Body {
        [XmlElement("TrccMxxx")]
        public Sheet018TransferLine[] TrccMxxx { get; set; }

        public double hj { get; set; }
    }

    /// <summary>
    /// 行号、产品名称、耗用农产品名称、核定的单耗数量、期初库存农产品数量与平均买价、当期购进数量与买价、
    /// 平均购买单价、当期销售货物数量、扣除率、当期允许抵扣农产品进项税额。
    /// </summary>
    public class Sheet018TransferLine {
        /// <summary>
        /// hh is text, so it keeps whatever form the filler gave it and sorts as text, not as a
        /// number.
        /// </summary>
        public string hh { get; set; }
        public string cpmc { get; set; }
        public string hyncpm { get; set; }
        public double hddhsl { get; set; }
        public double qckcncpsl { get; set; }
        public double qcpjmj { get; set; }
        public double dqgjncpsl { get; set; }
        public double dqmj { get; set; }
        /// <summary>
        /// pjgmdj is stored like the other amounts, and no code here recomputes it when the stock
        /// or purchase fields change.
        /// </summary>
        public double pjgmdj { get; set; }
        public double dqxshwsl { get; set; }
        public double kcl { get; set; }
        public double dqyxdkncpjxse { get; set; }
    }
}
