/*
 * Maps the farm produce summary sheet for XmlSerializer. The body repeats HzbMxxx lines and ends
 * with a single hj double, which nothing here computes from the lines' yxdkjxse values.
 */
using System.Xml.Serialization;

namespace belbelix._10101._017 {

    /// <summary>The stored file 10101_017: 农产品核定扣除增值税进项税额计算表（汇总表） (sheet 16), four lines and the total.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet017Document {
        public Sheet017Form sbbNcpZzsjxsedkHzb { get; set; } = new Sheet017Form();
    }

    public class Sheet017Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet017Body body { get; set; } = new Sheet017Body();
    }

    public class Sheet017Body {
        [XmlElement("HzbMxxx")]
        public Sheet017SummaryLine[] HzbMxxx { get; set; }

        public double hj { get; set; }
    }

    /// <summary>核定方法代码、行号、当期允许抵扣农产品增值税进项税额、备注。</summary>
    public class Sheet017SummaryLine {
        public string ncpZzsjxhdffDm { get; set; }
        /// <summary>
        /// Line and method codes are strings, so ordering by hh is by text: "10" sorts before "2".
        /// </summary>
        public string hh { get; set; }
        public double yxdkjxse { get; set; }
        public string bz { get; set; }
    }
}
