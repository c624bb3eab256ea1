/*
 * Maps the DZSBB return sheets to nested types for XmlSerializer: each sheet has a header object
 * and detail rows, and every value, amounts included, is a string, so text passes through without
 * parsing. AnonymousType keeps these types from getting named schema types, so element names come
 * from the property names, and XmlArrayItem sets the row element name inside each wrapper. Header
 * and detail objects are created by initializers, so they start non-null and are written even when
 * empty. Arrays start null, and a null array writes no wrapper element.
 */
using System.Xml.Serialization;
using belbelix._10101;

namespace belbelix.Model
{
    // The parts of the older offline client's return file (root DZSBB, TaxReturn) that SetImportCWBB
    // reads and GetXmlFileInfoByData writes. SetReportContent picks the sheet by these class names.

    /// <summary>主表（SB_NSSBB）：表头信息与 38 栏金额。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_NSSBB
    {
        /// <summary>
        /// The initializer creates this object, so a file with no header element still yields a
        /// header whose strings are null, and writing always emits the header element.
        /// </summary>
        public DZSBBSB_NSSBBSB_NSSBB_BTXX SB_NSSBB_BTXX { get; set; } = new DZSBBSB_NSSBBSB_NSSBB_BTXX();

        /// <summary>
        /// Written as an SB_NSSBB_MXXX wrapper holding one SB_NSSBB_JEXX element per row. A null
        /// array omits the wrapper, and IsNullable = false skips null entries instead of writing
        /// nil elements.
        /// </summary>
        [XmlArrayItem("SB_NSSBB_JEXX", IsNullable = false)]
        public DZSBBSB_NSSBBSB_NSSBB_JEXX[] SB_NSSBB_MXXX { get; set; }
    }

    /// <summary>主表表头：纳税人、所属期起止、申报及填表日期、法人、地址、银行、登记类型、行业、电话。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_NSSBBSB_NSSBB_BTXX
    {
        public string SB_NSSBB_NSRSBH { get; set; }
        public string SB_NSSBB_NSRMC { get; set; }
        /// <summary>
        /// The period start and end, and the dates that follow, are plain strings; this layer
        /// checks no format, so any text read from a file comes back unchanged.
        /// </summary>
        public string SB_NSSBB_QSRQ { get; set; }
        public string SB_NSSBB_JZRQ { get; set; }
        public string SB_NSSBB_SBRQ { get; set; }
        public string SB_NSSBB_TBRQ { get; set; }
        public string SB_NSSBB_FRXM { get; set; }
        public string SB_NSSBB_ZCDZ { get; set; }
        public string SB_NSSBB_YYDZ { get; set; }
        public string SB_NSSBB_KHYH { get; set; }
        public string SB_NSSBB_YHZH { get; set; }
        public string SB_NSSBB_DJLX { get; set; }
        public string SB_NSSBB_HY { get; set; }
        public string SB_NSSBB_LXDH { get; set; }
    }

    /// <summary>主表一栏：栏次，一般货物及劳务本月数、本年累计，即征即退本月数、本年累计。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_NSSBBSB_NSSBB_JEXX
    {
        /// <summary>
        /// Each row carries its own line number as text, so which line a row belongs to does not
        /// depend only on its position in the array.
        /// </summary>
        public string SB_NSSBB_LC { get; set; }
        public string SB_NSSBB_YBBYS { get; set; }
        public string SB_NSSBB_YBBNLJ { get; set; }
        public string SB_NSSBB_JZJTBYS { get; set; }
        public string SB_NSSBB_JZJTBNLJ { get; set; }
    }

    /// <summary>附列资料（一）（SB_FLZLY）。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZLY
    {
        /// <summary>
        /// Both parts are created by initializers, so code that fills this sheet can set their
        /// fields without creating them first.
        /// </summary>
        public ExemptionHeader SB_FLZLY_BTXX { get; set; } = new ExemptionHeader();
        public ExemptionDetails SB_FLZLY_MXXX { get; set; } = new ExemptionDetails();
    }

    /// <summary>附列资料（一）按适用税率征收的一栏：17%、13% 货物，应税劳务，小计的份数、销售额、税额。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_SYSL_MX
    {
        public string SB_FLZLY_SYSL_LC { get; set; }
        public string SB_FLZLY_SYSL_YSHW17FS { get; set; }
        public string SB_FLZLY_SYSL_YSHW17XSE { get; set; }
        public string SB_FLZLY_SYSL_YSHW17SE { get; set; }
        public string SB_FLZLY_SYSL_YSHW13FS { get; set; }
        public string SB_FLZLY_SYSL_YSHW13XSE { get; set; }
        public string SB_FLZLY_SYSL_YSHW13SE { get; set; }
        public string SB_FLZLY_SYSL_YSLWFS { get; set; }
        public string SB_FLZLY_SYSL_YSLWXSE { get; set; }
        public string SB_FLZLY_SYSL_YSLWSE { get; set; }
        /// <summary>
        /// The subtotal columns are stored as given; nothing here ties them to the 17%, 13% and
        /// labour columns.
        /// </summary>
        public string SB_FLZLY_SYSL_XJFS { get; set; }
        public string SB_FLZLY_SYSL_XJXSE { get; set; }
        public string SB_FLZLY_SYSL_XJSE { get; set; }
    }

    /// <summary>附列资料（一）简易征收的一栏：6%、4% 征收率与小计的份数、销售额、税额。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_JYZS_MXXX
    {
        public string SB_FLZLY_JYZS_LC { get; set; }
        public string SB_FLZLY_JYZS_6FS { get; set; }
        public string SB_FLZLY_JYZS_6XSE { get; set; }
        public string SB_FLZLY_JYZS_6SE { get; set; }
        public string SB_FLZLY_JYZS_4FS { get; set; }
        public string SB_FLZLY_JYZS_4XSE { get; set; }
        public string SB_FLZLY_JYZS_4SE { get; set; }
        public string SB_FLZLY_JYZS_XJFS { get; set; }
        public string SB_FLZLY_JYZS_XJXSE { get; set; }
        public string SB_FLZLY_JYZS_XJSE { get; set; }
    }

    /// <summary>附列资料（一）免征增值税的一栏：免税货物、免税劳务与小计的份数、销售额、税额。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZLYSB_FLZLY_MXXXSB_FLZLY_MZ_MXXX
    {
        public string SB_FLZLY_MZ_LC { get; set; }
        public string SB_FLZLY_MZ_MSHWFS { get; set; }
        public string SB_FLZLY_MZ_MSHWXSE { get; set; }
        public string SB_FLZLY_MZ_MSHWSE { get; set; }
        public string SB_FLZLY_MZ_MSLWFS { get; set; }
        public string SB_FLZLY_MZ_MSLWXSE { get; set; }
        public string SB_FLZLY_MZ_MSLWSE { get; set; }
        public string SB_FLZLY_MZ_XJFS { get; set; }
        public string SB_FLZLY_MZ_XJXSE { get; set; }
        public string SB_FLZLY_MZ_XJSE { get; set; }
    }

    /// <summary>附列资料（二）（SB_FLZLE）。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZLE
    {
        /// <summary>
        /// As in 附列资料（一）, the header and the detail block start as new objects, while the four
        /// arrays inside the detail block start null.
        /// </summary>
        public ReliefHeader SB_FLZLE_BTXX { get; set; } = new ReliefHeader();
        public DZSBBSB_FLZLESB_FLZLE_MXXX SB_FLZLE_MXXX { get; set; } = new DZSBBSB_FLZLESB_FLZLE_MXXX();
    }

    /// <summary>附列资料（二）的四块：申报抵扣的进项税额、进项税额转出额、待抵扣进项税额、其他。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZLESB_FLZLE_MXXX
    {
        /// <summary>
        /// Each block is its own wrapper element named after the property and has its own row
        /// element name, so the four blocks stay apart in the XML.
        /// </summary>
        [XmlArrayItem("SB_FLZLE_SBDKDJXSE_MX", IsNullable = false)]
        public ReliefDeductionDetail[] SB_FLZLE_SBDKDJXSE { get; set; }

        [XmlArrayItem("SB_FLZLE_JXSEZCE_MX", IsNullable = false)]
        public ReliefInputTaxDetail[] SB_FLZLE_JXSEZCE { get; set; }

        [XmlArrayItem("SB_FLZLE_DDKJXSE_MX", IsNullable = false)]
        public ReliefDeferredDetail[] SB_FLZLE_DDKJXSE { get; set; }

        [XmlArrayItem("SB_FLZLE_QT_MX", IsNullable = false)]
        public ReliefOtherDetail[] SB_FLZLE_QT { get; set; }
    }

    /// <summary>成品油购销存明细表（SB_CPYGXCMX）。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_CPYGXCMX
    {
        /// <summary>
        /// The header starts as a new object, but the product array starts null, and while it is
        /// null no SB_CPYGXCMX_MXXX element is written.
        /// </summary>
        public ProductOutboundHeader SB_CPYGXCMX_BTXX { get; set; } = new ProductOutboundHeader();

        [XmlArrayItem("SB_CPYGXCMX_MXXX_YP", IsNullable = false)]
        public DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP[] SB_CPYGXCMX_MXXX { get; set; }
    }

    /// <summary>成品油购销存明细表的一个油品（合计栏的油品型号为“合计栏”）。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_CPYGXCMXSB_CPYGXCMX_MXXX_YP
    {
        /// <summary>
        /// Each product element wraps one SB_CPYGXCMX_MXXX_LC child, and the initializer creates
        /// it, so a product read without that child still has a non-null one.
        /// </summary>
        public ProductInventoryDetail SB_CPYGXCMX_MXXX_LC { get; set; } = new ProductInventoryDetail();
    }

    /// <summary>申报情况说明（SB_SBQKSM）：这一版本不读也不写它的内容。</summary>
    [XmlType(AnonymousType = true)]
    public class DZSBBSB_SBQKSM
    {
    }
}
