/*
 * Maps the crude oil and gas sheet for XmlSerializer. Unlike the plain sheets, its head extends
 * the shared head with a privateHead of applicant and signature strings, so the head element
 * carries both parts. The body repeats mxxx lines and reuses the line type for the hjxx total, so
 * a total carries every field a line does, the text fields included.
 */
using System.Xml.Serialization;

namespace belbelix._10101._014 {

    /// <summary>
    /// The stored file 10101_014: 原油天然气增值税纳税申报表 (sheet 13): the applicant in the private head
    /// and one line per oilfield.
    /// </summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet014Document {
        public Sheet014Form sbbYytrqzzsnssbb { get; set; } = new Sheet014Form();
    }

    public class Sheet014Form {
        public Sheet014Head head { get; set; } = new Sheet014Head();
        public Sheet014Body body { get; set; } = new Sheet014Body();
    }

    /// <summary>
    /// Inheriting sbbHead keeps publicHead in this head, and XmlSerializer writes the inherited
    /// member before privateHead.
    /// </summary>
    public class Sheet014Head : sbbHead {
        public Sheet014PrivateHead privateHead { get; set; } = new Sheet014PrivateHead();
    }

    /// <summary>申报人名称、地址与电话、识别号、开户银行及账号，收到、审核、纳税日期，接收、审核人与签章。</summary>
    public class Sheet014PrivateHead {
        public string sbrmc { get; set; }
        public string dzydh { get; set; }
        public string sbrsbh { get; set; }
        public string khyhzh { get; set; }
        /// <summary>
        /// The dates are kept as strings, and nothing here checks their format, so whatever text is
        /// set is written as is.
        /// </summary>
        public string sdrq { get; set; }
        public string shrq { get; set; }
        public string nsrq { get; set; }
        public string jksh { get; set; }
        public string sjr { get; set; }
        public string shr { get; set; }
        public string sbrqz { get; set; }
        public string fzrqz { get; set; }
        public string bsrqz { get; set; }
    }

    public class Sheet014Body {
        [XmlElement("mxxx")]
        public Sheet014ExpenseLine[] yytrqmxxxs { get; set; }

        public Sheet014ExpenseLine hjxx { get; set; } = new Sheet014ExpenseLine();
    }

    /// <summary>
    /// 栏次，油田编码、名称，应税产品名称，销售实现日，购货方名称，船次，销售量、税率、实物税数量，外币、
    /// 牌价、人民币，实物销售总额、实物销售费用扣除额，应入库税额。
    /// </summary>
    public class Sheet014ExpenseLine {
        public long lc { get; set; }
        public string ytbm { get; set; }
        public string ytmc { get; set; }
        public string yscpmc { get; set; }
        public string xssxr { get; set; }
        public string ghfmc { get; set; }
        public string cc { get; set; }
        /// <summary>
        /// Quantities and amounts are doubles, which read back as 0 when their element is missing
        /// from the file.
        /// </summary>
        public double xsl { get; set; }
        public double sl { get; set; }
        public double swssl { get; set; }
        public double wb { get; set; }
        public double pj { get; set; }
        public double rmb { get; set; }
        public double swsxsze { get; set; }
        public double swsxsfykce { get; set; }
        public double yrkse { get; set; }
    }
}
