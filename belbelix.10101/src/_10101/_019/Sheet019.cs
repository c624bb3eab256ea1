/*
 * Maps the cost method sheet for XmlSerializer. Head and body start non-null, and the body repeats
 * CbMxxx lines alongside a stored hj total. The line array stays null until it is set, and while
 * it is null no CbMxxx element is written.
 */
using System.Xml.Serialization;

namespace belbelix._10101._019 {

    /// <summary>The stored file 10101_019: 成本法核定农产品增值税进项税额计算表 (sheet 18), one line per product.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet019Document {
        public Sheet019Form sbbNcpZzsjxsedkCb { get; set; } = new Sheet019Form();
    }

    public class Sheet019Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet019Body body { get; set; } = new Sheet019Body();
    }

    public class Sheet019Body {
        [XmlElement("CbMxxx")]
        public Sheet019CostLine[] CbMxxx { get; set; }

        public double hj { get; set; }
    }

    /// <summary>行号、产品名称、扣除率、当期主营业务成本、农产品耗用率、当期允许抵扣农产品进项税额。</summary>
    public class Sheet019CostLine {
        public string hh { get; set; }
        public string cpmc { get; set; }
        /// <summary>
        /// Rate fields hold whatever double is set; no range is checked here.
        /// </summary>
        public double kcl { get; set; }
        public double dqzgywcb { get; set; }
        public double ncphyl { get; set; }
        public double dqyxdkncpjxse { get; set; }
    }
}
