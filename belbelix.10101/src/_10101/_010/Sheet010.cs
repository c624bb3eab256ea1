/*
 * Serialization shape of the vehicle sales invoice list. Under taxML and sbbJdcxstyfpqd, the body
 * repeats one mxxx per invoice, then one hjxx total of the same type.
 */
using System.Xml.Serialization;

namespace belbelix._10101._010 {

    /// <summary>The stored file 10101_010: 机动车销售统一发票清单 (sheet 9), one line per invoice.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet010Document {
        public Sheet010Form sbbJdcxstyfpqd { get; set; } = new Sheet010Form();
    }

    public class Sheet010Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet010Body body { get; set; } = new Sheet010Body();
    }

    public class Sheet010Body {
        [XmlElement("mxxx")]
        public Sheet010InvoiceLine[] mxxxs { get; set; }

        public Sheet010InvoiceLine hjxx { get; set; } = new Sheet010InvoiceLine();
    }

    /// <summary>栏次、发票代码、发票号码、生产企业名称、厂牌型号、车架号码、价税合计金额。</summary>
    public class Sheet010InvoiceLine {
        /// <summary>
        /// lc is numeric, so an empty lc element makes deserialization fail.
        /// </summary>
        public long lc { get; set; }
        /// <summary>
        /// SetCellLimited caps the invoice code and number on sheet 9 at 12 and 8 characters, in
        /// columns 2 and 4.
        /// </summary>
        public string fpdm { get; set; }
        public string fphm { get; set; }
        public string scqymc { get; set; }
        public string cpxh { get; set; }
        public string cjhm { get; set; }
        public double jfhjje { get; set; }
    }
}
