/*
 * Serialization shape of the oil quantity sheet: under taxML and sbbCpygxcslmxb, a head and a body
 * of per-product quantity lines.
 */
using System.Xml.Serialization;

namespace belbelix._10101._006 {

    /// <summary>The stored file 10101_006: 成品油购销存数量明细表 (sheet 5), one line per oil product.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet006Document {
        public Sheet006Form sbbCpygxcslmxb { get; set; } = new Sheet006Form();
    }

    public class Sheet006Form {
        public sbbHead head { get; set; } = new sbbHead();

        /// <summary>
        /// Unlike on the amount sheet, the lines sit inside a body wrapper as lc items. A null
        /// array omits body, and there is no total line.
        /// </summary>
        [XmlArrayItem("lc", IsNullable = false)]
        public Sheet006StockLine[] body { get; set; }
    }

    /// <summary>油品型号、期初库存量、本期购进量、本期出库销售量、本期出库库存量（其他出库）、期末库存量。</summary>
    public class Sheet006StockLine {
        public string ylxh { get; set; }
        public double qckcl { get; set; }
        public double bqgjl { get; set; }
        public double bqckxsl { get; set; }
        public double bqckkcl { get; set; }
        public double qmkcl { get; set; }
    }
}
