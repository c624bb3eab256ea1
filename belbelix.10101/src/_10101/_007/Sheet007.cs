/*
 * Serialization shape of the transport invoice list. Under taxML and sbbZzsysfpdkqd, the body
 * holds the invoice lines as repeated jexx elements, followed by one hjxx total.
 */
using System.Xml.Serialization;

namespace belbelix._10101._007 {

    /// <summary>The stored file 10101_007: 增值税运输发票抵扣清单 (sheet 6): the four kinds of transport and their total.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet007Document {
        public Sheet007Form sbbZzsysfpdkqd { get; set; } = new Sheet007Form();
    }

    public class Sheet007Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet007Body body { get; set; } = new Sheet007Body();
    }

    public class Sheet007Body {
        [XmlElement("jexx")]
        public Sheet007InvoiceLine[] jexx { get; set; }

        /// <summary>
        /// The total uses the invoice line type, so it also has the text fields. It starts as a new
        /// object, so it is always written.
        /// </summary>
        public Sheet007InvoiceLine hjxx { get; set; } = new Sheet007InvoiceLine();
    }

    /// <summary>
    /// 发票种类、代码、号码、开票日期，运输单位主管地方税务局代码与名称、纳税人识别号、名称，运费金额、
    /// 允许计算抵扣的运费金额、计算抵扣的进项税额。
    /// </summary>
    public class Sheet007InvoiceLine {
        /// <summary>
        /// Invoice codes, numbers and dates are strings kept as entered; only the three amounts are
        /// numeric.
        /// </summary>
        public string fpzl { get; set; }
        public string fpdm { get; set; }
        public string fphm { get; set; }
        public string kprq { get; set; }
        public string ysdwzgdfswjdm { get; set; }
        public string ysdwzgdfswjmc { get; set; }
        public string ysdwnsrsbh { get; set; }
        public string ysdwmc { get; set; }
        public double yfje { get; set; }
        public double yxjsdkyfje { get; set; }
        public double jsdkdjxse { get; set; }
    }
}
