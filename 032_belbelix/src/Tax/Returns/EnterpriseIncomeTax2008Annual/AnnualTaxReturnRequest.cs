using System;
using System.Xml.Serialization;

namespace Tax.Returns.EnterpriseIncomeTax2008Annual {

    /// <summary>
    /// The exported annual return A of 2008 (taxML, xsi:type sbbQysds2008NdAYwbw): GetXmlFileInfoByData
    /// fills it from the stored sheet files 10403_001 to 10403_016 and writes it into the package.
    /// The type attribute becomes xsi:type when the file is written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAYwbw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AnnualTaxReturnRequest {

        public AnnualTaxReturnRequest() {
            this.sbbQysds2008NdA = new sbbQysds2008NdA();
            this.version = "SW5001-2006";
            this.type = "sbbQysds2008NdAYwbw";
            this.name = "sbbQysds2008NdA";
            this.cnName = "2008版企业所得税年度纳税申报表（A类）";
        }

        public sbbQysds2008NdA sbbQysds2008NdA { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cnName { get; set; }
    }

    /// <summary>The return itself (sbbQysds2008NdA): head and body.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdA", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdA {

        public sbbQysds2008NdA() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new sbbQysds2008NdABody();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public sbbQysds2008NdABody body { get; set; }
    }

    /// <summary>The head of the return: the common public head and the private head.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAHead", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAHead {

        public sbbQysds2008NdAHead() {
            this.privateHead = new sbbQysds2008NdAPrivateHead();
            this.publicHead = new sbbPublicHead();
        }

        public sbbQysds2008NdAPrivateHead privateHead { get; set; }

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>The common head of a filing file: taxpayer, period (rqfw), filler, fill date and print password. The stored sheet files and the exported return carry it.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbPublicHead {

        public sbbPublicHead() {
            this.sssq = new DateRange();
        }

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public DateRange sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>税款所属期间：起止日期（yyyyMMdd）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "rqfw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DateRange {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }

    /// <summary>法定代表人、经办人、代理申报中介机构及受理税务机关的信息。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAPrivateHead", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAPrivateHead {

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

    /// <summary>The main table and its fifteen schedules; ReportOperation nulls the income and cost pair that the enterprise type does not use.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdABody", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdABody {

        public sbbQysds2008NdABody() {
            this.sbbQysds2008NdAZb = new sbbQysds2008NdAZb();
            this.sbbQysds2008NdAFb011 = new SalesIncomeSchedule();
            this.sbbQysds2008NdAFb012 = new FinancialIncomeSchedule();
            this.sbbQysds2008NdAFb013 = new IncomeSchedule();
            this.sbbQysds2008NdAFb021 = new SalesCostSchedule();
            this.sbbQysds2008NdAFb022 = new CostDetailSchedule();
            this.sbbQysds2008NdAFb023 = new AssetSchedule();
            this.sbbQysds2008NdAFb03 = new TaxScheduleB03();
            this.sbbQysds2008NdAFb04 = new sbbQysds2008NdAFb04();
            this.sbbQysds2008NdAFb05 = new sbbQysds2008NdAFb05();
            this.sbbQysds2008NdAFb06 = new sbbQysds2008NdAFb06();
            this.sbbQysds2008NdAFb07 = new sbbQysds2008NdAFb07();
            this.sbbQysds2008NdAFb08 = new sbbQysds2008NdAFb08();
            this.sbbQysds2008NdAFb09 = new sbbQysds2008NdAFb09();
            this.sbbQysds2008NdAFb10 = new sbbQysds2008NdAFb10();
            this.sbbQysds2008NdAFb11 = new sbbQysds2008NdAFb11();
        }

        public sbbQysds2008NdAZb sbbQysds2008NdAZb { get; set; }

        public SalesIncomeSchedule sbbQysds2008NdAFb011 { get; set; }

        public FinancialIncomeSchedule sbbQysds2008NdAFb012 { get; set; }

        public IncomeSchedule sbbQysds2008NdAFb013 { get; set; }

        public SalesCostSchedule sbbQysds2008NdAFb021 { get; set; }

        public CostDetailSchedule sbbQysds2008NdAFb022 { get; set; }

        public AssetSchedule sbbQysds2008NdAFb023 { get; set; }

        public TaxScheduleB03 sbbQysds2008NdAFb03 { get; set; }

        public sbbQysds2008NdAFb04 sbbQysds2008NdAFb04 { get; set; }

        public sbbQysds2008NdAFb05 sbbQysds2008NdAFb05 { get; set; }

        public sbbQysds2008NdAFb06 sbbQysds2008NdAFb06 { get; set; }

        public sbbQysds2008NdAFb07 sbbQysds2008NdAFb07 { get; set; }

        public sbbQysds2008NdAFb08 sbbQysds2008NdAFb08 { get; set; }

        public sbbQysds2008NdAFb09 sbbQysds2008NdAFb09 { get; set; }

        public sbbQysds2008NdAFb10 sbbQysds2008NdAFb10 { get; set; }

        public sbbQysds2008NdAFb11 sbbQysds2008NdAFb11 { get; set; }
    }

    /// <summary>税收优惠明细表</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb05", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb05 {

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

        public double jnjsTzedmse { get; set; }

        public double aqscTzedmse { get; set; }

        public double qtDmsds { get; set; }

        public double qycyrsQnpj { get; set; }

        public double zczeQnpj { get; set; }

        public string sshyGyQt { get; set; }
    }

    /// <summary>附表六 one country (region) row of the credit computed country by country (分国不分项).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb06Zjdm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class CountryTaxDetail {

        public string gjhdqMc { get; set; }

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

        public string gjhdqDm { get; set; }
    }

    /// <summary>附表六 one country (region) row of the simplified credit (简易办法).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb06Jjdm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class CountryTaxLine {

        public string gjhdqMc { get; set; }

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

        public string gjhdqDm { get; set; }
    }

    /// <summary>附表六 合计行。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb06Hj", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb06Hj {

        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbyqndks { get; set; }

        public double mssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double wcjwdmxeye { get; set; }

        public double bnkdmyqndsdse { get; set; }

        public double qwnjwwdmye { get; set; }

        public double dldm { get; set; }

        public double sl { get; set; }
    }

    /// <summary>境外所得税抵免计算明细表</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb06", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb06 {

        public sbbQysds2008NdAFb06() {
            this.hj = new sbbQysds2008NdAFb06Hj();
        }

        [System.Xml.Serialization.XmlElementAttribute("zjdm")]
        public CountryTaxDetail[] zjdm { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jjdm")]
        public CountryTaxLine[] jjdm { get; set; }

        public sbbQysds2008NdAFb06Hj hj { get; set; }
    }

    /// <summary>附表七 one amount column over the asset kinds (交易性金融资产、衍生金融工具、交易性金融负债、投资性房地产、其他、合计).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb07Xm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb07Xm {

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

    /// <summary>以公允价值计量资产纳税调整表</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb07", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb07 {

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

    /// <summary>广告费和业务宣传费跨年度纳税调整表</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb08", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb08 {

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

    /// <summary>附表九 one amount column over the asset kinds (固定资产 by class, 生产性生物资产, 长期待摊费用, 无形资产, 油气勘探投资, 油气开发投资, 合计).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb09Xm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb09Xm {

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

    /// <summary>资产折旧、摊销纳税调整明细表</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb09", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb09 {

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

    /// <summary>附表十 one amount column over the impairment provisions (坏（呆）账准备 to 其他, 合计).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb10Xm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb10Xm {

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

    /// <summary>资产减值准备项目调整明细表</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb10", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb10 {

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

    /// <summary>附表十一 one invested enterprise row.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb11Blxx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb11Blxx {

        public string btzqyMc { get; set; }

        public double qcTze { get; set; }

        public double bndzjTze { get; set; }

        public double cqgqjsjc { get; set; }

        public double qyfhscqgqjsjctzCssy { get; set; }

        public double kjhsTzsy { get; set; }

        public double kjtzsy { get; set; }

        public double ssqrgxhlMssr { get; set; }

        public double ssqrgxhlQezssr { get; set; }

        public double gxhlKjysscy { get; set; }

        public double tzzrJsr { get; set; }

        public double tzzrKjcb { get; set; }

        public double tzzrSscb { get; set; }

        public double kjqrZrsdhss { get; set; }

        public double assjsTzzrsdhss { get; set; }

        public double tzzrsdssKjysscy { get; set; }

        public string btzqyNsrsbh { get; set; }

        public double csTzcb { get; set; }

        public double qyfhsCstzcbtzCssy { get; set; }
    }

    /// <summary>附表十一 合计行。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb11Hjxx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb11Hjxx {

        public double qcTze { get; set; }

        public double bndzjTze { get; set; }

        public double cqgqjsjc { get; set; }

        public double qyfhscqgqjsjctzCssy { get; set; }

        public double kjhsTzsy { get; set; }

        public double kjtzsy { get; set; }

        public double ssqrgxhlMssr { get; set; }

        public double ssqrgxhlQezssr { get; set; }

        public double gxhlKjysscy { get; set; }

        public double tzzrJsr { get; set; }

        public double tzzrKjcb { get; set; }

        public double tzzrSscb { get; set; }

        public double kjqrZrsdhss { get; set; }

        public double assjsTzzrsdhss { get; set; }

        public double tzzrsdssKjysscy { get; set; }

        public double csTzcb { get; set; }

        public double qyfhsCstzcbtzCssy { get; set; }
    }

    /// <summary>附表十一 投资损失补充资料 one year: 年度、当年度结转金额、已弥补金额、本年度弥补金额、结转以后年度待弥补金额。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb11TzssbczlXm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb11TzssbczlXm {

        public double dndJzje { get; set; }

        public double ymbje { get; set; }

        public double bndMbje { get; set; }

        public double jzyhndDmbje { get; set; }

        public string nd { get; set; }
    }

    /// <summary>附表十一 投资损失补充资料：the five earlier years, the carried-over loss deducted this year and the remark.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb11Tzssbczl", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb11Tzssbczl {

        public sbbQysds2008NdAFb11Tzssbczl() {
            this.dynNdxx = new sbbQysds2008NdAFb11TzssbczlXm();
            this.denNdxx = new sbbQysds2008NdAFb11TzssbczlXm();
            this.dsnNdxx = new sbbQysds2008NdAFb11TzssbczlXm();
            this.dsinNdxx = new sbbQysds2008NdAFb11TzssbczlXm();
            this.dwnNdxx = new sbbQysds2008NdAFb11TzssbczlXm();
        }

        public sbbQysds2008NdAFb11TzssbczlXm dynNdxx { get; set; }

        public sbbQysds2008NdAFb11TzssbczlXm denNdxx { get; set; }

        public sbbQysds2008NdAFb11TzssbczlXm dsnNdxx { get; set; }

        public sbbQysds2008NdAFb11TzssbczlXm dsinNdxx { get; set; }

        public sbbQysds2008NdAFb11TzssbczlXm dwnNdxx { get; set; }

        public string beizhu { get; set; }

        public double yqndjzBndsqkcGqtzzrss { get; set; }
    }

    /// <summary>长期股权投资所得（损失）明细表</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb11", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb11 {

        public sbbQysds2008NdAFb11() {
            this.hjxx = new sbbQysds2008NdAFb11Hjxx();
            this.tzssbczl = new sbbQysds2008NdAFb11Tzssbczl();
        }

        [System.Xml.Serialization.XmlElementAttribute("blxx")]
        public sbbQysds2008NdAFb11Blxx[] blxx { get; set; }

        public sbbQysds2008NdAFb11Hjxx hjxx { get; set; }

        public sbbQysds2008NdAFb11Tzssbczl tzssbczl { get; set; }
    }

    /// <summary>主表 利润总额计算（第1-13行）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAZbLrzejs", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAZbLrzejs {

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

    /// <summary>主表 应纳税所得额计算（第14-25行）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAZbYnssdejs", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAZbYnssdejs {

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

    /// <summary>主表 应纳税额计算（第26-40行）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAZbYnsejs", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAZbYnsejs {

        public double sl { get; set; }

        public double ynsdse { get; set; }

        public double jJmsdseTfbw { get; set; }

        public double jDmsdseTfbw { get; set; }

        public double ynse { get; set; }

        public double jJwsdYnsdseTfbl { get; set; }

        public double jJwsdDmsdseTfbl { get; set; }

        public double sjynSdse { get; set; }

        public double jBnljSjyyjdSdse { get; set; }

        public double qzHznsZjgFtYjse { get; set; }

        public double hznsZjgCztkYjse { get; set; }

        public double hznsZjgSsfzjgFtYjse { get; set; }

        public double hbnsMztzCyqyJdYjbl { get; set; }

        public double hbnsqyJdyjSdse { get; set; }

        public double bnybtSdse { get; set; }
    }

    /// <summary>主表 (the main table).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAZb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAZb {

        public sbbQysds2008NdAZb() {
            this.zbLrzejs = new sbbQysds2008NdAZbLrzejs();
            this.zbYnssdejs = new sbbQysds2008NdAZbYnssdejs();
            this.zbYnsejs = new sbbQysds2008NdAZbYnsejs();
            this.zbFlzl = new PriorYearTaxAdjustment();
        }

        public sbbQysds2008NdAZbLrzejs zbLrzejs { get; set; }

        public sbbQysds2008NdAZbYnssdejs zbYnssdejs { get; set; }

        public sbbQysds2008NdAZbYnsejs zbYnsejs { get; set; }

        public PriorYearTaxAdjustment zbFlzl { get; set; }
    }

    /// <summary>附表四 one year row: 年度、盈利额或亏损额、合并分立转入、当年可弥补、以前年度已弥补、本年度实际弥补、可结转以后年度弥补。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb04Xm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb04Xm {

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

    /// <summary>企业所得税弥补亏损明细表</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb04", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2008NdAFb04 {

        public sbbQysds2008NdAFb04() {
            this.dyn = new sbbQysds2008NdAFb04Xm();
            this.den = new sbbQysds2008NdAFb04Xm();
            this.dsn = new sbbQysds2008NdAFb04Xm();
            this.dsin = new sbbQysds2008NdAFb04Xm();
            this.dwn = new sbbQysds2008NdAFb04Xm();
            this.bn = new sbbQysds2008NdAFb04Xm();
        }

        public sbbQysds2008NdAFb04Xm dyn { get; set; }

        public sbbQysds2008NdAFb04Xm den { get; set; }

        public sbbQysds2008NdAFb04Xm dsn { get; set; }

        public sbbQysds2008NdAFb04Xm dsin { get; set; }

        public sbbQysds2008NdAFb04Xm dwn { get; set; }

        public sbbQysds2008NdAFb04Xm bn { get; set; }

        public double kjzYhndmbKsehj { get; set; }
    }
}
