/*
 * Maps the sales-by-model sheet for XmlSerializer. A taxML root holds one form whose head and body
 * are created up front, so a new document always writes both. The body carries repeated mxxx lines
 * plus one hjxx total line of the same shape.
 */
using System.Xml.Serialization;

namespace belbelix._10101._011 {

    /// <summary>The stored file 10101_011: 机动车辆生产企业销售情况统计表 (sheet 10), one line per model.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet011Document {
        public Sheet011Form sbbJdclscqyxsqktj { get; set; } = new Sheet011Form();
    }

    public class Sheet011Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet011Body body { get; set; } = new Sheet011Body();
    }

    public class Sheet011Body {
        [XmlElement("mxxx")]
        public Sheet011SalesLine[] mxxxs { get; set; }

        public Sheet011SalesLine hjxx { get; set; } = new Sheet011SalesLine();
    }

    /// <summary>栏次、产品型号、销售数量、平均销售价格、销售收入。</summary>
    public class Sheet011SalesLine {
        public long lc { get; set; }
        public string cpxh { get; set; }
        public long xssl { get; set; }
        public double pjxsjg { get; set; }
        public double xssr { get; set; }
    }
}
