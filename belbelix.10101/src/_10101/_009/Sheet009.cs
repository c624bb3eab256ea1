/*
 * Serialization shape of the vehicle producers' sales list. Under taxML and sbbJdclscqyxsmxb, the
 * body repeats one mxxx per buyer, each with its vehicle lines and a subtotal, and ends with one
 * hjxx grand total.
 */
using System.Xml.Serialization;

namespace belbelix._10101._009 {

    /// <summary>The stored file 10101_009: 机动车辆生产企业销售明细表 (sheet 8), one block per buyer.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet009Document {
        public Sheet009Form sbbJdclscqyxsmxb { get; set; } = new Sheet009Form();
    }

    public class Sheet009Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet009Body body { get; set; } = new Sheet009Body();
    }

    public class Sheet009Body {
        [XmlElement("mxxx")]
        public Sheet009SalesLine[] mxxxs { get; set; }

        public Sheet009SalesDetailLine hjxx { get; set; } = new Sheet009SalesDetailLine();
    }

    /// <summary>购货方纳税人识别号、销售对象名称，其车辆明细与小计。</summary>
    public class Sheet009SalesLine {
        public string gfnsrsbh { get; set; }
        public string xsdxmc { get; set; }

        /// <summary>
        /// Vehicle lines sit directly in each buyer's block as repeated xsmx elements. The xjxx
        /// subtotal and the hjxx total reuse the vehicle line type and start as new objects.
        /// </summary>
        [XmlElement("xsmx")]
        public Sheet009SalesDetailLine[] xsmx { get; set; }

        public Sheet009SalesDetailLine xjxx { get; set; } = new Sheet009SalesDetailLine();
    }

    /// <summary>产品型号、车辆识别代码、销售价格。</summary>
    public class Sheet009SalesDetailLine {
        public string cpxh { get; set; }
        public string clsbdm { get; set; }
        public double xsjg { get; set; }
    }
}
