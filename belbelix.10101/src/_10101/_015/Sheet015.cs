/*
 * Maps two shapes of the power enterprise sheet. Sheet015Document is the stored taxML form: a head
 * extended with enterprise strings, and a body of three parts. Sales lines and input tax lines are
 * each wrapped and listed as jexx items, and a single summary line follows them.
 * PowerSupplyReturnDocument mirrors the older DZSBB file, which has no namespace and holds every
 * value as a string, so text read from it has to be converted into the doubles of the stored form.
 * In both shapes the nested parts start non-null, while the line arrays start null.
 */
using System.Xml.Serialization;

namespace belbelix._10101._015 {

    /// <summary>
    /// The stored file 10101_015: 电力企业增值税销项税额和进项税额传递单 (sheet 14): the enterprise in the
    /// private head, the sales lines, the input tax lines and the tax summary line.
    /// </summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet015Document {
        public Sheet015Form sbbDlqysecdd { get; set; } = new Sheet015Form();
    }

    public class Sheet015Form {
        public Sheet015Head head { get; set; } = new Sheet015Head();
        public Sheet015Body body { get; set; } = new Sheet015Body();
    }

    public class Sheet015Head : sbbHead {
        public Sheet015PrivateHead privateHead { get; set; } = new Sheet015PrivateHead();
    }

    /// <summary>所属的电力集团、法定代表人姓名、营业地址、开户银行及账号、企业类型（01 发电、02 供电）、电话号码。</summary>
    public class Sheet015PrivateHead {
        public string sdsdljt { get; set; }
        public string fddbrxm { get; set; }
        public string yydz { get; set; }
        public string khyhjzh { get; set; }
        /// <summary>
        /// qylx is a plain string, so nothing here limits it to the two codes the summary lists.
        /// </summary>
        public string qylx { get; set; }
        public string dhhm { get; set; }
    }

    public class Sheet015Body {
        /// <summary>
        /// Both arrays use the item name jexx, but each sits in its own wrapper, xx_mxxx or
        /// jx_mxxx, so a reader can tell sales lines from input lines only by the wrapper.
        /// </summary>
        [XmlArrayItem("jexx", IsNullable = false)]
        public Sheet015ReceiptLine[] xx_mxxx { get; set; }

        [XmlArrayItem("jexx", IsNullable = false)]
        public Sheet015TaxLine[] jx_mxxx { get; set; }

        /// <summary>
        /// The summary adds a level: skzs_mxxx wraps one skzsjexx element rather than holding the
        /// amounts directly.
        /// </summary>
        public Sheet015Summary skzs_mxxx { get; set; } = new Sheet015Summary();
    }

    /// <summary>销项：栏次、项目名称、销售电量、单价、销售收入、价外费用（并入销售额的、应税的）、定额税率或征收率。</summary>
    public class Sheet015ReceiptLine {
        public long lc { get; set; }
        public string xmmc { get; set; }
        public double xsdl { get; set; }
        public double dj { get; set; }
        public double sdsr { get; set; }
        public double bzsdjwfy { get; set; }
        public double ysjwfy { get; set; }
        public double deslzsl { get; set; }
    }

    /// <summary>进项：栏次、本期发生进项、免税货物用、非正常损失、转入、本期实际抵扣进项。</summary>
    public class Sheet015TaxLine {
        public long lc { get; set; }
        public double bqfsjx { get; set; }
        public double mshwy { get; set; }
        public double fzcss { get; set; }
        public double zr { get; set; }
        public double bqsjdkjx { get; set; }
    }

    public class Sheet015Summary {
        public Sheet015SummaryLine skzsjexx { get; set; } = new Sheet015SummaryLine();
    }

    /// <summary>税款征收：栏次、本期应缴、本期已缴（含查补）、本期欠缴、本年累计缴纳增值税。</summary>
    public class Sheet015SummaryLine {
        public long lc { get; set; }
        public double bqyingjzzs { get; set; }
        public double bqyjzzs { get; set; }
        public double bqqjzzs { get; set; }
        public double bnljzzs { get; set; }
    }

    /// <summary>
    /// The older client's power file SB_&lt;nsrsbh&gt;_&lt;yyyyMM&gt;_FLZL_DLQYZZSXXSETJXSECDD.xml (root DZSBB)
    /// that SetImportCWBB reads into sheet 14.
    /// </summary>
    [XmlRoot("DZSBB", Namespace = "", IsNullable = false)]
    public class PowerSupplyReturnDocument {
        /// <summary>
        /// Element names come from property names, so renaming this property or any below makes the
        /// matching DZSBB element be skipped on read, and the property keeps its default.
        /// </summary>
        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDD SB_FLZL_DLQYZZSXXSETJXSECDD { get; set; } = new DZSBBSB_FLZL_DLQYZZSXXSETJXSECDD();
    }

    /// <summary>
    /// AnonymousType only affects schema export; the element names in a file still come from the
    /// property names.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDD {
        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDBTXX BTXX { get; set; } = new DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDBTXX();

        /// <summary>
        /// XXXX and JXXX repeat directly under the parent with no wrapper. If a file has none of
        /// them, the array stays null.
        /// </summary>
        [XmlElement("XXXX")]
        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDXXXX[] XXXX { get; set; }

        [XmlElement("JXXX")]
        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDJXXX[] JXXX { get; set; }

        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDSKZS SKZS { get; set; } = new DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDSKZS();
    }

    /// <summary>税款所属时间、填报日期、纳税人名称与登记号、所属电力集团、法定代表人、营业地址、开户银行、账号、电话。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDBTXX {
        /// <summary>
        /// Period and fill date are strings like every field in the DZSBB types, and nothing checks
        /// their format.
        /// </summary>
        public string SKSSSJ { get; set; }
        public string TBRQ { get; set; }
        public string NSRMC { get; set; }
        public string NSRDJH { get; set; }
        public string SLSDLJT { get; set; }
        public string FDDBRXM { get; set; }
        public string YYDZ { get; set; }
        public string KHYH { get; set; }
        public string YHZH { get; set; }
        public string DHHM { get; set; }
    }

    /// <summary>销项：销售电量、单价、销售收入、价外费用（其中并入销售的、应税的）、定额税率或征收率。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDXXXX {
        /// <summary>
        /// Numbers arrive as text, so an empty or non-numeric value reads without error and would
        /// only fail wherever it is later converted.
        /// </summary>
        public string XSDL { get; set; }
        public string DJ { get; set; }
        public string SDSR { get; set; }
        public string JWFYQZBZSDJWFY { get; set; }
        public string JWFYYSJWFY { get; set; }
        public string DESLHYZL { get; set; }
    }

    /// <summary>进项：本期发生进项、免税货物用、非正常损失、转入、本期实际抵扣进项。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDJXXX {
        public string BQFSJX { get; set; }
        public string MSHWY { get; set; }
        public string FZCSS { get; set; }
        public string ZR { get; set; }
        public string BQSJDKJX { get; set; }
    }

    /// <summary>本期应缴增值税、本期已交增值税（含查补税款）、本期欠缴增值税、本年累计缴纳增值税。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDSKZS {
        /// <summary>
        /// Holds four strings, one per amount; unlike Sheet015SummaryLine, this line carries no lc.
        /// </summary>
        public string BQYJZZS { get; set; }
        public string BQNJZZSHCBSK { get; set; }
        public string BQQJZZS { get; set; }
        public string BNLJJNZZS { get; set; }
    }
}
