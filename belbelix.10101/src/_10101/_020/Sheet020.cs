/*
 * Maps the direct sale deduction sheet for XmlSerializer. Head and body start non-null, and each
 * product is a repeated ZjxsMxxx element. hj is a separate stored double that no code here keeps
 * in step with the lines.
 */
using System.Xml.Serialization;

namespace belbelix._10101._020 {

    /// <summary>The stored file 10101_020: 购进农产品直接销售核定农产品增值税进项税额计算表 (sheet 19), one line per product.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet020Document {
        public Sheet020Form sbbNcpZzsjxsedkZjxs { get; set; } = new Sheet020Form();
    }

    public class Sheet020Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet020Body body { get; set; } = new Sheet020Body();
    }

    public class Sheet020Body {
        [XmlElement("ZjxsMxxx")]
        public Sheet020DeductionLine[] ZjxsMxxx { get; set; }

        public double hj { get; set; }
    }

    /// <summary>
    /// 行号、产品名称、当期销售农产品数量、损耗数量、农产品购进数量、损耗率、期初库存数量与平均买价、当期购进
    /// 数量与买价、平均购买单价、扣除率、当期允许抵扣农产品进项税额。
    /// </summary>
    public class Sheet020DeductionLine {
        /// <summary>
        /// hh is a string, so line numbers compare as text.
        /// </summary>
        public string hh { get; set; }
        public string cpmc { get; set; }
        public double dqxsncpsl { get; set; }
        public double shsl { get; set; }
        public double ncpgjsl { get; set; }
        /// <summary>
        /// The loss rate, prices and deduction are plain stored values. No member here derives one
        /// from another, so changing a quantity leaves them as they were.
        /// </summary>
        public double shl { get; set; }
        public double qckcncpsl { get; set; }
        public double qcpjmj { get; set; }
        public double dqgjncpsl { get; set; }
        public double dqmj { get; set; }
        public double pjgmdj { get; set; }
        public double kcl { get; set; }
        public double dqyxdkncpjxse { get; set; }
    }
}
