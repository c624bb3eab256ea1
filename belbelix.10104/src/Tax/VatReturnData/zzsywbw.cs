/*
 * Maps the form 10104 filing message for XmlSerializer. A zzsywbw root holds one zzsSbb object
 * whose properties are the main form and each attached sheet. None of these is created by default,
 * so a part left null is left out of the written file, and a part absent from a read file comes
 * back null. Each sheet class declared here pairs an sbbheadVO head with a grid or form of rows.
 * Element names are the C# property names, except where XmlElementAttribute gives another, and
 * every type here is in the dataspec namespace.
 */
namespace Tax.VatReturnData {
    using System.Xml.Serialization;

    /// <summary>
    /// The filing message of form 10104 that ReportOperation.GetXmlFileInfoByData writes
    /// (taxML_ZZSNSSBBSYYZZSYBNSR_...xml): the stored sheet files, each read by its GetXmlFileInfo
    /// method into its part of zzsSbb.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class zzsywbw {
        /// <summary>
        /// The element name zzsSbb comes from the property; the TypeName on ZzsybsbSbbdxxVO only
        /// renames the schema type, not this element.
        /// </summary>
        public ZzsybsbSbbdxxVO zzsSbb { get; set; }
    }

    /// <summary>申报表对象：主表、附列资料及各附报资料。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybsbSbbdxxVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ZzsybsbSbbdxxVO {
        /// <summary>
        /// Each property is one sheet. XmlSerializer writes them in this order and skips any that
        /// is null, so a filing with only the main form writes just zzssyyybnsr_zb.
        /// </summary>
        public zzssyyybnsr_zb zzssyyybnsr_zb { get; set; }
        public zzssyyybnsr01_bqxsqkmxb zzssyyybnsr01_bqxsqkmxb { get; set; }
        public zzssyyybnsr02_bqjxsemxb zzssyyybnsr02_bqjxsemxb { get; set; }
        public zzssyyybnsr03_ysfwkcxmmx zzssyyybnsr03_ysfwkcxmmx { get; set; }
        public zzssyyybnsr05_bdcfqdkjsb zzssyyybnsr05_bdcfqdkjsb { get; set; }
        public zzsybnsrsb_gdzcjxsedkqkb zzsybnsrsb_gdzcjxsedkqkb { get; set; }
        /// <summary>
        /// From here on the C# type names differ from the element names. The element is always the
        /// property name, so renaming a property changes the file while renaming its type does not.
        /// </summary>
        public ProductInventoryReport zzssyyybnsr_cpygxcqkmxb { get; set; }
        public AgentVatSummaryReport dlqyzzsxxsehjxsecdd { get; set; }
        public SubsidiaryVatReturnDocument zzsybnsrsb_dxqyfzjgzzshznsxxcdd { get; set; }
        public VatReturnDocument zzsybnsrsb_tlysqyfzjgzzshznsxxcdd { get; set; }
        public TaxPrepaymentReport hqysqyfzjgcdd { get; set; }
        public BranchVatReturn zzsybnsrsb_yzqyfzjgzzshznsxxcdd { get; set; }
        public InputVatDeductionDetail zzssyyybnsr_bqdkjxsejgmxb { get; set; }
        public PrepaymentVatDetail zzssyyybnsr_ygzsffxcsmxb { get; set; }
    }

    /// <summary>申报表头：纳税人、税款所属期、申报日期与申报属性。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbheadVO {
        /// <summary>
        /// All head fields are strings: the period start and end and the filing date get no format
        /// check here, and a null field is left out of the output.
        /// </summary>
        public string nsrsbh { get; set; }
        public string nsrmc { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public string sbrq1 { get; set; }
        public string sbsxDm1 { get; set; }
    }

    /// <summary>受理信息（slxx）：受理人、代理人、受理日期等，由税务机关填写，申报时为空。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "slxxForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DeclarationAcceptanceInfo {
        /// <summary>
        /// When this block exists but is unfilled, it writes as an empty slxxForm element. When the
        /// object itself is null, nothing is written.
        /// </summary>
        public string slr { get; set; }
        public string dlrmc { get; set; }
        public string dlrdz { get; set; }
        public string slrq { get; set; }
        public string smr { get; set; }
        public string sqr { get; set; }
    }

    /// <summary>增值税纳税申报表（一般纳税人适用）主表。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr_zb {
        /// <summary>
        /// The head, the grid of columns and the acceptance block are three sibling elements,
        /// sbbhead, zbGrid and slxxForm, and any one of them is left out when null.
        /// </summary>
        public sbbheadVO sbbhead { get; set; }
        public zbGrid zbGrid { get; set; }
        public DeclarationAcceptanceInfo slxxForm { get; set; }
    }

    /// <summary>主表的一列（ewblxh 1 一般项目本月数、2 一般项目本年累计、3 即征即退项目本月数、4 即征即退项目本年累计），栏次 1 至 38。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zbGridlbVO {
        /// <summary>
        /// A full main form needs four of these rows, with ewblxh 1 to 4; a row with any other
        /// value is not rejected here.
        /// </summary>
        public long ewblxh { get; set; }
        public string lmc { get; set; }
        /// <summary>
        /// The 38 doubles below match the 38 栏次 in count and are written in declaration order, so
        /// inserting or reordering a field changes the element order. Any missing element reads
        /// back as 0.
        /// </summary>
        public double asysljsxse { get; set; }
        public double yshwxse { get; set; }
        public double yslwxse { get; set; }
        public double syslNsjctzxse { get; set; }
        public double ajybfjsxse { get; set; }
        public double jybfNsjctzxse { get; set; }
        public double mdtbfckxse { get; set; }
        public double msxse { get; set; }
        public double mshwxse { get; set; }
        public double mslwxse { get; set; }
        public double xxse { get; set; }
        public double jxse { get; set; }
        public double sqldse { get; set; }
        public double jxsezc { get; set; }
        public double mdtytse { get; set; }
        public double syslNsjcybjse { get; set; }
        public double ydksehj { get; set; }
        public double sjdkse { get; set; }
        public double ynse { get; set; }
        public double qmldse { get; set; }
        public double jybfYnse { get; set; }
        public double jybfNsjcybjse { get; set; }
        public double ynsejze { get; set; }
        public double ynsehj { get; set; }
        public double qcwjse { get; set; }
        public double ssckkjzyjkstse { get; set; }
        public double bqyjse { get; set; }
        public double fcyjse { get; set; }
        public double ckkjzyjksyjse { get; set; }
        public double bqjnsqynse { get; set; }
        public double bqjnqjse { get; set; }
        public double qmwjse { get; set; }
        public double qmwjseQjse { get; set; }
        public double bqybtse { get; set; }
        public double jzjtsjtse { get; set; }
        public double qcwjcbse { get; set; }
        public double bqrkcbse { get; set; }
        public double qmwjcbse { get; set; }
    }

    /// <summary>附列资料（一）本期销售情况明细。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr01_bqxsqkmxb {
        public sbbheadVO sbbhead { get; set; }
        public bqxsqkmxbGrid bqxsqkmxbGrid { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class bqxsqkmxbGrid {
        /// <summary>
        /// XmlElementAttribute on the array writes each row as a bqxsqkmxbGridlbVO element directly
        /// inside bqxsqkmxbGrid, with no further wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bqxsqkmxbGridlbVO")]
        public bqxsqkmxbGridlbVO[] bqxsqkmxbGridlbVO { get; set; }
    }

    /// <summary>附列资料（二）本期进项税额明细。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr02_bqjxsemxb {
        /// <summary>
        /// Head and grid are sibling elements written in this order, the same pairing the other
        /// attached sheets use.
        /// </summary>
        public sbbheadVO sbbhead { get; set; }
        public bqjxsemxbGrid bqjxsemxbGrid { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class bqjxsemxbGrid {
        /// <summary>
        /// Uses the same flat layout as the sales grid: rows repeat as bqjxsemxbGridlbVO directly
        /// inside bqjxsemxbGrid.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bqjxsemxbGridlbVO")]
        public bqjxsemxbGridlbVO[] bqjxsemxbGridlbVO { get; set; }
    }

    /// <summary>附列资料（三）服务、不动产和无形资产扣除项目明细。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr03_ysfwkcxmmx {
        /// <summary>
        /// The grid property is typed TaxableServiceDeductionDetailGrid but is still written as
        /// ysfwkcxmmxGrid, its property name.
        /// </summary>
        public sbbheadVO sbbhead { get; set; }
        public TaxableServiceDeductionDetailGrid ysfwkcxmmxGrid { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ysfwkcxmmxGridlbVO {
        /// <summary>
        /// ewbhxh is a long and the amounts are doubles. Absent elements read back as 0, and a
        /// missing hmc reads back as null.
        /// </summary>
        public long ewbhxh { get; set; }
        public string hmc { get; set; }
        public double msxse { get; set; }
        public double qcye { get; set; }
        public double bqfse { get; set; }
        public double bqykcje { get; set; }
        public double bqsjkcje { get; set; }
        public double qmye { get; set; }
    }

    /// <summary>附列资料（五）不动产分期抵扣计算表。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzssyyybnsr05_bdcfqdkjsb {
        public sbbheadVO sbbhead { get; set; }
        public bdcfqdkjsbGrid bdcfqdkjsbGrid { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class bdcfqdkjsbGrid {
        /// <summary>
        /// Rows repeat flat inside bdcfqdkjsbGrid, like the other grids.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bdcfqdkjsbGridlbVO")]
        public bdcfqdkjsbGridlbVO[] bdcfqdkjsbGridlbVO { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class bdcfqdkjsbGridlbVO {
        public long ewbhxh { get; set; }
        public string hmc { get; set; }
        public double qcye { get; set; }
        public double bqfse { get; set; }
        public double bqydjse { get; set; }
        /// <summary>
        /// bqsjdjse and bqsjdjse1 differ only by the trailing 1 but are distinct elements, each
        /// matched by its exact name.
        /// </summary>
        public double bqsjdjse { get; set; }
        public double bqsjdjse1 { get; set; }
        public double qmye { get; set; }
    }

    /// <summary>固定资产进项税额抵扣情况表。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class zzsybnsrsb_gdzcjxsedkqkb {
        /// <summary>
        /// This sheet names its head property sbbheadVO, so the head is written as an sbbheadVO
        /// element rather than the sbbhead the other sheets use; code building this sheet must set
        /// this property.
        /// </summary>
        public sbbheadVO sbbheadVO { get; set; }
        public gdzcjxsedkqkbformVO gdzcjxsedkqkbformVO { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class gdzcjxsedkqkbformVO {
        /// <summary>
        /// Holds four amounts with no rows and no ewbhxh. Each pair differs by the lj suffix, and
        /// each amount is its own element.
        /// </summary>
        public double zzszyfpJxse { get; set; }
        public double zzszyfpJxselj { get; set; }
        public double hgjkzzszyjksJxse { get; set; }
        public double hgjkzzszyjksJxselj { get; set; }
    }

    /// <summary>电力企业增值税销项税额和进项税额传递单。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class AgentVatSummaryReport {
        /// <summary>
        /// TaxCollectionForm is the element name for the tax summary here, while the sales and
        /// input rows sit in the xxGrid and jxGrid elements.
        /// </summary>
        public sbbheadVO sbbhead { get; set; }
        public xxGrid xxGrid { get; set; }
        public jxGrid jxGrid { get; set; }
        public dlqyzzsxxsehjxsecddFormVO TaxCollectionForm { get; set; }
    }

    /// <summary>销项：销售电量、单价、收入、价外费用。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "xxGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class AgentVatSalesRow {
        /// <summary>
        /// Each XmlElementAttribute fixes the element name, so the English property names can
        /// change freely, but the quoted strings are the file format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowSequenceNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("xsdl")]
        public double SalesQuantity { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("dj")]
        public double SecondaryUnitPrice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("sdsr")]
        public double TaxableIncome { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("bzsdjwfy")]
        public double DeductibleExpense { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("ysjwfy")]
        public double OtherTaxableExpense { get; set; }
        /// <summary>
        /// deslhyzl matches the letters of DESLHYZL in the DZSBB power file, while the stored sheet
        /// 14 line spells this column deslzsl.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("deslhyzl")]
        public double DeductionBalance { get; set; }
    }

    /// <summary>进项：本期发生进项、免税货物用、非正常损失、转让、本期实际抵扣。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class jxGridlbVO {
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowSequenceNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("bqfsjx")]
        public double CurrentPeriodInput { get; set; }
        /// <summary>
        /// These element names carry a jxse suffix, unlike mshwy, fzcss and zr in the stored sheet
        /// 14 input line, so copying between the two needs an explicit field mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mshwyjxse")]
        public double ExemptGoodsInputTax { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("fzcssjxse")]
        public double NonNormalLossInputTax { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("zrjxse")]
        public double TransferredInputTax { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("bqsjdkjxse")]
        public double CurrentDeductibleInputTax { get; set; }
    }

    /// <summary>税款征收：企业类型、所属电力集团、本期应缴、预缴、欠缴与本年累计缴纳。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class dlqyzzsxxsehjxsecddFormVO {
        /// <summary>
        /// The enterprise type code is a string, and nothing here checks its value.
        /// </summary>
        public string qylxDm { get; set; }
        public string slsdljt { get; set; }
        /// <summary>
        /// bqyjzzs and bqyjzzs1 are two elements that differ only in the trailing 1; each maps to
        /// its own amount and is matched by exact name.
        /// </summary>
        public double bqyjzzs { get; set; }
        public double bqyjzzs1 { get; set; }
        public double bqqjzzs { get; set; }
        public double bnljjnzzs { get; set; }
    }

    /// <summary>机动车销售统一发票领用存月报表的明细（本版本无人读写其内容）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "jdcxstyfplycybbGrid", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class InvoiceSummaryGridData {
    }

    /// <summary>抵扣清单的一行（本版本无人读写其内容）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "dkqdGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class VatDeductionRow {
    }

    /// <summary>机动车辆经销企业销售明细的一行（本版本无人读写其内容）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "jdcljxqyxsmxbGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SalesDetailRow {
    }
}
