/*
 * Defines the XML-serializable tree for the 2008 annual return A: a shared public head, a private
 * head, and a body holding the main table and its schedules, all in one XML namespace. Container
 * classes build their child objects in their constructors, so a fresh body is a complete tree
 * whose leaves can be filled in place. Only the row arrays of schedules six and eleven start as
 * null. Amounts are double, which XmlSerializer always writes, so unset amounts appear as 0. Unset
 * strings and null child objects are left out of the output.
 */
namespace belbelix._10421_HSQJ
{
    using System.Xml.Serialization;

    /// <summary>
    /// The common head of a filing file and of each stored sheet file: taxpayer, period (rqfw,
    /// DateRange), filler, fill date and print password.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbPublicHead {

        /// <summary>
        /// sssq is the only member created here. The string fields stay null until set, and while
        /// null they are not written at all.
        /// </summary>
        public sbbPublicHead() {
            this.sssq = new DateRange();
        }

        /// <summary>
        /// Assigning null to sssq drops its element from the output, and any code that reads sssq
        /// afterwards then needs a null check.
        /// </summary>
        public DateRange sssq { get; set; }

        /// <summary>
        /// The head stores its text values exactly as given; no format, length or emptiness check
        /// is made on any of them.
        /// </summary>
        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>
    /// 法定代表人, 经办人, the agent and the accepting tax office of the return.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAPrivateHead {

        /// <summary>
        /// Every member of this head is a string that stays null until set, so an unfilled member
        /// is omitted from the XML rather than written as an empty element.
        /// </summary>
        public string fddbr { get; set; }

        public string fddbrQzrq { get; set; }

        public string jbr { get; set; }

        public string dlsbZjjg { get; set; }

        public string dlsbZjjgJbr { get; set; }

        public string dlsbZjjgJbrZyzjhm { get; set; }

        public string dlSbrq { get; set; }

        public string slSwjgDm { get; set; }

        public string slSwjgMc { get; set; }

        public string slSwjgSlrDm { get; set; }

        public string slSwjgSlrMc { get; set; }

        public string slrq { get; set; }
    }

    /// <summary>
    /// The body of the annual return A: the main table and its schedules, each created empty so that
    /// the sheets can be copied in; the mode of the enterprise sets the schedules it has not to null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdABody {

        /// <summary>
        /// Creating every member up front lets the sheet-copy code write straight into nested
        /// fields without null checks. Setting a member to null afterwards removes that schedule's
        /// element from the file.
        /// </summary>
        public sbbQysds2008NdABody() {
            this.sbbQysds2008NdAZb = new sbbQysds2008NdAZb();
            this.sbbQysds2008NdAFb011 = new OperatingRevenueSchedule();
            this.sbbQysds2008NdAFb012 = new OtherIncomeSchedule();
            this.sbbQysds2008NdAFb013 = new TotalIncomeSchedule();
            this.sbbQysds2008NdAFb021 = new OperatingCostSchedule();
            this.sbbQysds2008NdAFb022 = new CostDeductionSchedule();
            this.sbbQysds2008NdAFb023 = new AssetSheet();
            this.sbbQysds2008NdAFb03 = new EnterpriseIncomeTaxForm03();
            this.sbbQysds2008NdAFb04 = new sbbQysds2008NdAFb04();
            this.sbbQysds2008NdAFb05 = new sbbQysds2008NdAFb05();
            this.sbbQysds2008NdAFb06 = new sbbQysds2008NdAFb06();
            this.sbbQysds2008NdAFb07 = new sbbQysds2008NdAFb07();
            this.sbbQysds2008NdAFb08 = new sbbQysds2008NdAFb08();
            this.sbbQysds2008NdAFb09 = new sbbQysds2008NdAFb09();
            this.sbbQysds2008NdAFb10 = new sbbQysds2008NdAFb10();
            this.sbbQysds2008NdAFb11 = new sbbQysds2008NdAFb11();
            // fzjgFpb is created along with the schedules, so it appears in the output unless it
            // is set to null.
            this.fzjgFpb = new AllocationTable();
        }

        /// <summary>
        /// XmlSerializer uses each property name as its element name, so renaming a property here
        /// changes the file format that readers of the return expect.
        /// </summary>
        public sbbQysds2008NdAZb sbbQysds2008NdAZb { get; set; }

        public OperatingRevenueSchedule sbbQysds2008NdAFb011 { get; set; }

        public OtherIncomeSchedule sbbQysds2008NdAFb012 { get; set; }

        public TotalIncomeSchedule sbbQysds2008NdAFb013 { get; set; }

        public OperatingCostSchedule sbbQysds2008NdAFb021 { get; set; }

        public CostDeductionSchedule sbbQysds2008NdAFb022 { get; set; }

        public AssetSheet sbbQysds2008NdAFb023 { get; set; }

        public EnterpriseIncomeTaxForm03 sbbQysds2008NdAFb03 { get; set; }

        public sbbQysds2008NdAFb04 sbbQysds2008NdAFb04 { get; set; }

        public sbbQysds2008NdAFb05 sbbQysds2008NdAFb05 { get; set; }

        public sbbQysds2008NdAFb06 sbbQysds2008NdAFb06 { get; set; }

        public sbbQysds2008NdAFb07 sbbQysds2008NdAFb07 { get; set; }

        public sbbQysds2008NdAFb08 sbbQysds2008NdAFb08 { get; set; }

        public sbbQysds2008NdAFb09 sbbQysds2008NdAFb09 { get; set; }

        public sbbQysds2008NdAFb10 sbbQysds2008NdAFb10 { get; set; }

        public sbbQysds2008NdAFb11 sbbQysds2008NdAFb11 { get; set; }

        public AllocationTable fzjgFpb { get; set; }
    }

    /// <summary>
    /// 主表: 利润总额计算, 应纳税所得额计算, 应纳税额计算, 附列资料 and the head-office allocation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAZb {

        /// <summary>
        /// All five parts of the main table are created here, so zbLrzejs through zbZfjg can be
        /// filled in place.
        /// </summary>
        public sbbQysds2008NdAZb() {
            this.zbLrzejs = new sbbQysds2008NdAZbLrzejs();
            this.zbYnssdejs = new sbbQysds2008NdAZbYnssdejs();
            this.zbYnsejs = new TaxPayableCalculation();
            this.zbFlzl = new TaxReliefSchedule();
            this.zbZfjg = new HeadOfficeAllocationSchedule();
        }

        public sbbQysds2008NdAZbLrzejs zbLrzejs { get; set; }

        public sbbQysds2008NdAZbYnssdejs zbYnssdejs { get; set; }

        public TaxPayableCalculation zbYnsejs { get; set; }

        public TaxReliefSchedule zbFlzl { get; set; }

        public HeadOfficeAllocationSchedule zbZfjg { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAZbLrzejs {

        /// <summary>
        /// Every amount in this part is a double. An unfilled field keeps 0 and is still written,
        /// and fractional values carry binary rounding. Nothing here derives one field from the
        /// others; each holds whatever the caller assigns.
        /// </summary>
        public double yysrTfby { get; set; }

        public double jYecbTfbe { get; set; }

        public double yysjJfj { get; set; }

        public double xsfyTfbe { get; set; }

        public double glfyTfbe { get; set; }

        public double cwfyTfbe { get; set; }

        public double zcjzSs { get; set; }

        public double jGyjzBdsy { get; set; }

        public double tzSy { get; set; }

        public double yylr { get; set; }

        public double jYywsrTfby { get; set; }

        public double jYywzcTfbe { get; set; }

        public double lrze { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAZbYnssdejs {

        /// <summary>
        /// Like the part above, this holds doubles only and computes nothing. Unset fields
        /// serialize as 0, not as missing elements.
        /// </summary>
        public double jNstzZjeTfbs { get; set; }

        public double jNstzJseTfbs { get; set; }

        public double qzBzssr { get; set; }

        public double mssr { get; set; }

        public double jjsr { get; set; }

        public double jmsXmsd { get; set; }

        public double jjkc { get; set; }

        public double dkYnssde { get; set; }

        public double jJwYssdMbJnks { get; set; }

        public double nstzhsd { get; set; }

        public double jMbYqndksTfbs { get; set; }

        public double ynsSde { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb04Ndxx {

        /// <summary>
        /// nd is text while every other member of the row is a double, so a year row with no
        /// amounts still serializes all its zeros.
        /// </summary>
        public string nd { get; set; }

        public double ylekse { get; set; }

        public double hbflZrkmbkse { get; set; }

        public double dnkmbSde { get; set; }

        public double qsnksmbe { get; set; }

        public double qsannksmbe { get; set; }

        public double qenksmbe { get; set; }

        public double qynksmbe { get; set; }

        public double hjksmbe { get; set; }

        public double bndmbyqkse { get; set; }

        public double kjzyhmbkse { get; set; }
    }

    /// <summary>
    /// 附表四 企业所得税弥补亏损明细表: the five years before and the year itself.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb04 {

        /// <summary>
        /// Six separate row objects are created, so values written into one year's row never show
        /// up in another.
        /// </summary>
        public sbbQysds2008NdAFb04() {
            this.dyn = new sbbQysds2008NdAFb04Ndxx();
            this.den = new sbbQysds2008NdAFb04Ndxx();
            this.dsn = new sbbQysds2008NdAFb04Ndxx();
            this.dsin = new sbbQysds2008NdAFb04Ndxx();
            this.dwn = new sbbQysds2008NdAFb04Ndxx();
            this.bn = new sbbQysds2008NdAFb04Ndxx();
        }

        public sbbQysds2008NdAFb04Ndxx dyn { get; set; }

        public sbbQysds2008NdAFb04Ndxx den { get; set; }

        public sbbQysds2008NdAFb04Ndxx dsn { get; set; }

        public sbbQysds2008NdAFb04Ndxx dsin { get; set; }

        public sbbQysds2008NdAFb04Ndxx dwn { get; set; }

        public sbbQysds2008NdAFb04Ndxx bn { get; set; }

        /// <summary>
        /// This field sits outside the year rows and is not computed from them here; it holds only
        /// what is assigned to it.
        /// </summary>
        public double kjzYhndmbKsehj { get; set; }
    }

    /// <summary>
    /// 附表五 税收优惠明细表.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb05 {

        /// <summary>
        /// Every member is a double except sshyGyQt, which is a string and is omitted while null.
        /// No field in this schedule is derived from another inside the class.
        /// </summary>
        public double mssr { get; set; }

        public double gzlxsr { get; set; }

        public double qyxtzsy { get; set; }

        public double fylzzsr { get; set; }

        public double qtMssr { get; set; }

        public double jjsr { get; set; }

        public double fhcyzcsr { get; set; }

        public double qtJjsr { get; set; }

        public double jjkcehj { get; set; }

        public double yjkffy { get; set; }

        public double azcjgz { get; set; }

        public double azqtgz { get; set; }

        public double qtJjkc { get; set; }

        public double jmsdehj { get; set; }

        public double mssd { get; set; }

        public double scddzz { get; set; }

        public double nzwxpzxy { get; set; }

        public double zyczz { get; set; }

        public double lmpyzz { get; set; }

        public double scjqsy { get; set; }

        public double lcpcj { get; set; }

        public double ggdNlmyxm { get; set; }

        public double yybl { get; set; }

        public double qtMssd { get; set; }

        public double jssd { get; set; }

        public double ylxlzwzz { get; set; }

        public double hsnlyz { get; set; }

        public double qtJssd { get; set; }

        public double zdfcJcssSd { get; set; }

        public double hbjnjssd { get; set; }

        public double jszrsd { get; set; }

        public double qtJmsde { get; set; }

        public double jmshj { get; set; }

        public double xxwlqy { get; set; }

        public double gxjsqy { get; set; }

        public double mzzzSydffx { get; set; }

        public double gdqssyh { get; set; }

        public double qtJmsds { get; set; }

        public double cytzdkYnssde { get; set; }

        public double dmsdsehj { get; set; }

        public double hjbhTzedmse { get; set; }

        public double aqscTzedmse { get; set; }

        public double qtDmsds { get; set; }

        public double qycyrsQnpj { get; set; }

        public double zczeQnpj { get; set; }

        public string sshyGyQt { get; set; }

        public double jnjsTzedmse { get; set; }
    }

    /// <summary>
    /// A country row of 附表六 (分国不分项).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class CountryDetailEntry {

        /// <summary>
        /// A country row carries its name and code as strings and all figures, including sl and
        /// dldm, as doubles.
        /// </summary>
        public string gjhdqMc { get; set; }

        public string gjhdqDm { get; set; }

        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbyqndks { get; set; }

        public double mssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double sl { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double wcjwdmxeye { get; set; }

        public double bnkdmyqndsdse { get; set; }

        public double qwnjwwdmye { get; set; }

        /// <summary>
        /// dldm is a double here and in the other two row types of this schedule, so it is written
        /// as a number and unset values appear as 0.
        /// </summary>
        public double dldm { get; set; }
    }

    /// <summary>
    /// A row of 附表六 whose credit exceeds the limit.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class RegionDetailEntry {

        /// <summary>
        /// Compared with CountryDetailEntry, this row lacks mbyqndks, mssd, wcjwdmxeye,
        /// bnkdmyqndsdse and qwnjwwdmye. Code that moves values between the two row types has no
        /// target for those five.
        /// </summary>
        public string gjhdqMc { get; set; }

        public string gjhdqDm { get; set; }

        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double sl { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double dldm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb06Hj {

        /// <summary>
        /// The total row has the same figures as CountryDetailEntry but no country name or code. It
        /// is not summed from the rows here, so it holds only what is assigned.
        /// </summary>
        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbyqndks { get; set; }

        public double mssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double sl { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double wcjwdmxeye { get; set; }

        public double bnkdmyqndsdse { get; set; }

        public double qwnjwwdmye { get; set; }

        public double dldm { get; set; }
    }

    /// <summary>
    /// 附表六 境外所得税抵免计算明细表.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb06 {

        /// <summary>
        /// Only hj is created. zjdm and jjdm stay null until arrays are assigned, and a null array
        /// writes no elements.
        /// </summary>
        public sbbQysds2008NdAFb06() {
            this.hj = new sbbQysds2008NdAFb06Hj();
        }

        /// <summary>
        /// XmlElement makes each entry a repeated zjdm element directly inside this schedule, with
        /// no wrapping array element, and an empty array writes nothing. For example, two countries
        /// give two zjdm elements one after another, each holding gjhdqMc, gjhdqDm and the figures.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zjdm")]
        public CountryDetailEntry[] zjdm { get; set; }

        /// <summary>
        /// Entries of jjdm use the same flat layout under their own element name. Their order in
        /// the array is their order in the file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jjdm")]
        public RegionDetailEntry[] jjdm { get; set; }

        public sbbQysds2008NdAFb06Hj hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb07Xm {

        /// <summary>
        /// One instance exists per member of sbbQysds2008NdAFb07. hj is a plain field, not computed
        /// from the other members, so it carries whatever is assigned.
        /// </summary>
        public double jrzc { get; set; }

        public double jrzcJyxjrzc { get; set; }

        public double jrzcYsjrgj { get; set; }

        public double jrzcQtjrzc { get; set; }

        public double jrfz { get; set; }

        public double jrfzJyxjrfz { get; set; }

        public double jrfzYsjrgj { get; set; }

        public double jrfzQtjrfz { get; set; }

        public double tzxfdc { get; set; }

        public double hj { get; set; }
    }

    /// <summary>
    /// 附表七 以公允价值计量资产纳税调整表: opening and closing book and tax amounts and the adjustment.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb07 {

        /// <summary>
        /// All five instances are created here, so each set of item figures can be filled in place
        /// without a null check.
        /// </summary>
        public sbbQysds2008NdAFb07() {
            this.qcjeZzje = new sbbQysds2008NdAFb07Xm();
            this.qcjeJsjc = new sbbQysds2008NdAFb07Xm();
            this.qmjeZzje = new sbbQysds2008NdAFb07Xm();
            this.qmjeJsjc = new sbbQysds2008NdAFb07Xm();
            this.nstze = new sbbQysds2008NdAFb07Xm();
        }

        public sbbQysds2008NdAFb07Xm qcjeZzje { get; set; }

        public sbbQysds2008NdAFb07Xm qcjeJsjc { get; set; }

        public sbbQysds2008NdAFb07Xm qmjeZzje { get; set; }

        public sbbQysds2008NdAFb07Xm qmjeJsjc { get; set; }

        public sbbQysds2008NdAFb07Xm nstze { get; set; }
    }

    /// <summary>
    /// 附表八 广告费和业务宣传费跨年度纳税调整表.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb08 {

        /// <summary>
        /// This schedule stores its amounts flat, with no nested objects and no derived fields.
        /// Each unset amount is written as 0.
        /// </summary>
        public double bndGgfYwxcfZc { get; set; }

        public double bykcGgfYwxcfZc { get; set; }

        public double bndFhtjGgfYwxcfZc { get; set; }

        public double bnjsGgfYwxcfKcxeXssr { get; set; }

        public double ssgdKcl { get; set; }

        public double bnGgfYwxcfKcxe { get; set; }

        public double bnGgfYwxcfZcnstze { get; set; }

        public double bnjzhNdkce { get; set; }

        public double jYqndljjzKce { get; set; }

        public double jBnkcYqndjze { get; set; }

        public double ljjzYhndKce { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb09Xm {

        /// <summary>
        /// Follows the same pattern as the schedule-seven item type: flat doubles including hj,
        /// with no summing done here.
        /// </summary>
        public double gdzc { get; set; }

        public double fwjzw { get; set; }

        public double fjhclcjqjxqtScsb { get; set; }

        public double yscjyygQjgjjj { get; set; }

        public double fjhclcywYsgj { get; set; }

        public double dzsb { get; set; }

        public double scxswzc { get; set; }

        public double lml { get; set; }

        public double cl { get; set; }

        public double cqdtfy { get; set; }

        public double yzetqzjGdzcGjzc { get; set; }

        public double zrGdzcGjzc { get; set; }

        public double gdzcDxlzc { get; set; }

        public double qtCqdtfy { get; set; }

        public double wxzc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double hj { get; set; }
    }

    /// <summary>
    /// 附表九 资产折旧、摊销纳税调整明细表.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb09 {

        /// <summary>
        /// Seven instances of the item type are created, one per member, so reading any member of a
        /// fresh object never returns null.
        /// </summary>
        public sbbQysds2008NdAFb09() {
            this.zcyzZzje = new sbbQysds2008NdAFb09Xm();
            this.zcyzJsjc = new sbbQysds2008NdAFb09Xm();
            this.zjtxnxKj = new sbbQysds2008NdAFb09Xm();
            this.zjtxnxSs = new sbbQysds2008NdAFb09Xm();
            this.bqzjtxeKj = new sbbQysds2008NdAFb09Xm();
            this.bqzjtxeSs = new sbbQysds2008NdAFb09Xm();
            this.nstze = new sbbQysds2008NdAFb09Xm();
        }

        public sbbQysds2008NdAFb09Xm zcyzZzje { get; set; }

        public sbbQysds2008NdAFb09Xm zcyzJsjc { get; set; }

        public sbbQysds2008NdAFb09Xm zjtxnxKj { get; set; }

        public sbbQysds2008NdAFb09Xm zjtxnxSs { get; set; }

        public sbbQysds2008NdAFb09Xm bqzjtxeKj { get; set; }

        public sbbQysds2008NdAFb09Xm bqzjtxeSs { get; set; }

        public sbbQysds2008NdAFb09Xm nstze { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb10Xm {

        /// <summary>
        /// Flat doubles again; hj is stored as given and is not checked against the other items.
        /// </summary>
        public double hdzzb { get; set; }

        public double chDjzb { get; set; }

        public double qzXhxswzcJzzb { get; set; }

        public double cyzdqtzJzzb { get; set; }

        public double kgcsjrZcjz { get; set; }

        public double dqtzDjzb { get; set; }

        public double cqgqtzJzzb { get; set; }

        public double tzxfdcJzzb { get; set; }

        public double gdzcJzzb { get; set; }

        public double zjgcJzzb { get; set; }

        public double scxswzcJzzb { get; set; }

        public double wxzcJzzb { get; set; }

        public double syJzzb { get; set; }

        public double dkSszb { get; set; }

        public double kqqyjz { get; set; }

        public double qt { get; set; }

        public double hj { get; set; }
    }

    /// <summary>
    /// 附表十 资产减值准备项目调整明细表.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb10 {

        /// <summary>
        /// Five instances are created, one per member, each independent of the others.
        /// </summary>
        public sbbQysds2008NdAFb10() {
            this.qcye = new sbbQysds2008NdAFb10Xm();
            this.bqzhe = new sbbQysds2008NdAFb10Xm();
            this.bqjte = new sbbQysds2008NdAFb10Xm();
            this.qmye = new sbbQysds2008NdAFb10Xm();
            this.nstze = new sbbQysds2008NdAFb10Xm();
        }

        public sbbQysds2008NdAFb10Xm qcye { get; set; }

        public sbbQysds2008NdAFb10Xm bqzhe { get; set; }

        public sbbQysds2008NdAFb10Xm bqjte { get; set; }

        public sbbQysds2008NdAFb10Xm qmye { get; set; }

        public sbbQysds2008NdAFb10Xm nstze { get; set; }
    }

    /// <summary>
    /// 附表十一 长期股权投资所得（损失）明细表.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb11 {

        /// <summary>
        /// hjxx and tzssbczl are created, while blxx stays null until an array is assigned.
        /// </summary>
        public sbbQysds2008NdAFb11() {
            this.hjxx = new TaxDetailTotal();
            this.tzssbczl = new InvestmentTaxSupplement();
        }

        /// <summary>
        /// Each TaxDetailItem is written as a repeated blxx element directly under this schedule,
        /// and a null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("blxx")]
        public TaxDetailItem[] blxx { get; set; }

        public TaxDetailTotal hjxx { get; set; }

        public InvestmentTaxSupplement tzssbczl { get; set; }
    }
}
