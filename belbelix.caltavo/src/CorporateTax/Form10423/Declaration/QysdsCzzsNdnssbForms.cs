/*
 * Declares the serializable types behind the XML of an annual return: an empty abstract base
 * taxDoc, twenty-four form classes derived from it, and further classes, some still empty, for the
 * figures inside forms. With XmlSerializer each public property becomes a child element named
 * exactly as the property, in the namespace set on its type, so renaming a property changes the
 * XML. Twenty-one form classes have no members, and three hold one nested value each. Every double
 * in jzzcnstzmxbVO, jzzcnstzmxGridlbVO, CapitalInvestmentDeductionVO and HbzcssGridItem has a bool
 * ...Specified flag; ggfhywxcfkndnstzmxbVO and EnterpriseAssetAdjustmentDetailVO have none and
 * write every figure.
 */
using System;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration {

    /// <summary>
    /// Base of the forms of the combined annual return (QysdsCzzsNdnssbVO), as the xsd-generated
    /// classes of this namespace name it.
    /// </summary>
    [Serializable]
    public abstract class taxDoc {
    }

    /// <summary>A100000 中华人民共和国企业所得税年度纳税申报表（A类）</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class AnnualReturnForm : taxDoc {
    }

    /// <summary>A101010 一般企业收入明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class AdvancePaymentDetailForm : taxDoc {
    }

    /// <summary>A101020 金融企业收入明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ExemptIncomeDetailForm : taxDoc {
    }

    /// <summary>A102010 一般企业成本支出明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class NonDeductibleCostDetailForm : taxDoc {
    }

    /// <summary>A103000 事业单位、民间非营利组织收入、支出明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class UnitTaxCreditDetailForm : taxDoc {
    }

    /// <summary>A105000 纳税调整项目明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class nstzxmmxbForm : taxDoc {
    }

    /// <summary>A105010 视同销售和房地产开发企业特定业务纳税调整明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ForeignDonationAdjustmentDetailForm : taxDoc {
    }

    /// <summary>A105081 固定资产加速折旧、扣除明细表（新）</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class FixedAssetDepreciationFormNew : taxDoc {
    }

    /// <summary>A106000 企业所得税弥补亏损明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeTaxExemptionDetail : taxDoc {
    }

    /// <summary>A107014 研发费用加计扣除优惠明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ProvisionDeductionDetailForm : taxDoc {
    }

    /// <summary>A107020 所得减免优惠明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ReliefDetailForm : taxDoc {
    }

    /// <summary>A107040 减免所得税优惠明细表（新）</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ExemptTaxDetailFormNew : taxDoc {
    }

    /// <summary>A107042 软件、集成电路企业优惠情况及明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SoftwareEnterpriseDetailForm : taxDoc {
    }

    /// <summary>A108000 境外所得税收抵免明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class OverseasIncomeDetailForm : taxDoc {
    }

    /// <summary>A108010 境外所得纳税调整后所得明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class OverseasAdjustmentDetailForm : taxDoc {
    }

    /// <summary>A108030 跨年度结转抵免境外所得税明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class OverseasWithholdingDetailForm : taxDoc {
    }

    /// <summary>受控外国企业信息报告表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PaymentRecordForm : taxDoc {
    }

    /// <summary>非货币性资产投资递延纳税调整明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DynamicInvestmentDetailForm : taxDoc {
    }

    /// <summary>居民企业资产（股权）划转特殊性税务处理申报表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class AssetDisposalReturnForm : taxDoc {
    }

    /// <summary>企业重组所得税特殊性税务处理报告表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseIncomeTaxChangeForm : taxDoc {
    }

    /// <summary>汇总纳税企业分支机构备案事项清单</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class BranchFilingForm : taxDoc {
    }

    /// <summary>A105060 广告费和业务宣传费跨年度纳税调整明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PublicWelfareAdjustmentDetailForm : taxDoc {

        /// <summary>
        /// Null on a new form, and XmlSerializer leaves a null member out, so the form serializes
        /// with no content until a ggfhywxcfkndnstzmxbVO is assigned here.
        /// </summary>
        public ggfhywxcfkndnstzmxbVO ggfhywxcfkndnstzMxbVO { get; set; }
    }

    /// <summary>A105110 政策性搬迁纳税调整明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class AssetRetirementDetailForm : taxDoc {

        /// <summary>
        /// The element takes the property's name, zcxbqnstzMxbVO, not the name of its type. As with
        /// the member above, it is omitted while null.
        /// </summary>
        public ProfitStatementDetails zcxbqnstzMxbVO { get; set; }
    }

    /// <summary>A107012 综合利用资源生产产品取得的收入优惠明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ResourceProductionDetailForm : taxDoc {

        /// <summary>
        /// Same pattern again: one nested member, absent from the XML until set and written under
        /// the name zhlyzysccpqddsryhmxbMxbGrid.
        /// </summary>
        public ResourceRecoveryGrid zhlyzysccpqddsryhmxbMxbGrid { get; set; }
    }

    /// <summary>广告费和业务宣传费跨年度纳税调整：第1至13行。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ggfhywxcfkndnstzmxbVO {

        /// <summary>
        /// None of the thirteen doubles has a Specified flag, so each is written on every
        /// serialization, and a 0 becomes an element holding 0. When reading, a missing element
        /// leaves the property at 0, so absent and zero look the same. Being double, a figure such
        /// as 0.1 is held only approximately.
        /// </summary>
        public double bnggfhywxcfzc { get; set; }

        public double byxkcdggfhywxczc { get; set; }

        public double bnfhtjdggfhywxcfzc { get; set; }

        public double bnjsggfhywxcfkcedxssr { get; set; }

        public double ssgdkce { get; set; }

        public double bqyjsdggfhywxcfkcxe { get; set; }

        public double bnjzyhndkce { get; set; }

        public double yqndljjzkce { get; set; }

        public double bnkcdyqndjze { get; set; }

        public double anftxygjzqtdffy { get; set; }

        public double azftxycqtdfgjzbqyfy { get; set; }

        public double bnggfhywxcfzcnstzje { get; set; }

        /// <summary>
        /// Last of the thirteen. The class holds no code relating it to the figures above, so any
        /// total or balance among them is stored as given.
        /// </summary>
        public double ljjzyhndkce { get; set; }
    }

    /// <summary>捐赠支出纳税调整：公益性捐赠合计的账载金额、按税收规定计算的扣除限额、税收金额、纳税调整金额，非公益性捐赠的账载金额及纳税调整金额合计。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class jzzcnstzmxbVO {

        /// <summary>
        /// Six stored figures, the first four sharing the hj prefix. No code here sums
        /// jzzcnstzmxGridlbVO rows into them, so they hold whatever the caller set.
        /// </summary>
        public double hjzzje { get; set; }

        /// <summary>
        /// XmlSerializer writes hjzzje only while this flag is true, and it sets the flag when it
        /// reads the element. A new object has every flag false, so a caller that sets hjzzje
        /// without also setting hjzzjeSpecified gets no hjzzje element. Each later flag does the
        /// same for the double just before it.
        /// </summary>
        [XmlIgnore]
        public bool hjzzjeSpecified { get; set; }

        public double hjasskdjsdkcxe { get; set; }

        [XmlIgnore]
        public bool hjasskdjsdkcxeSpecified { get; set; }

        public double hjssje { get; set; }

        [XmlIgnore]
        public bool hjssjeSpecified { get; set; }

        public double hjnstzje { get; set; }

        [XmlIgnore]
        public bool hjnstzjeSpecified { get; set; }

        /// <summary>
        /// zzje and nstzje lack the hj prefix; their names match members of HbzcssGridItem, but the
        /// two classes share no code.
        /// </summary>
        public double zzje { get; set; }

        [XmlIgnore]
        public bool zzjeSpecified { get; set; }

        public double nstzje { get; set; }

        [XmlIgnore]
        public bool nstzjeSpecified { get; set; }
    }

    /// <summary>一个受赠单位：名称、公益性捐赠与非公益性捐赠的账载金额。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class jzzcnstzmxGridlbVO {

        /// <summary>
        /// A string needs no flag: XmlSerializer leaves out a null szdwmc and writes an empty
        /// string as an empty element.
        /// </summary>
        public string szdwmc { get; set; }

        /// <summary>
        /// gyxjzzzje and fgyxjzzzje each follow the same flag rule as the figures of jzzcnstzmxbVO.
        /// </summary>
        public double gyxjzzzje { get; set; }

        [XmlIgnore]
        public bool gyxjzzzjeSpecified { get; set; }

        public double fgyxjzzzje { get; set; }

        [XmlIgnore]
        public bool fgyxjzzzjeSpecified { get; set; }
    }

    /// <summary>资产损失（专项申报）合计：账载金额、处置收入、赔偿收入、计税基础、税收金额、纳税调整金额。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CapitalInvestmentDeductionVO {

        /// <summary>
        /// Six totals, stored and not computed: nothing here adds HbzcssGridItem rows, or rows of
        /// its three subclasses, into them. Their names are the item names of HbzcssGridItem with
        /// hj in front, so hjzzje pairs with zzje and hjnstzje with nstzje.
        /// </summary>
        public double hjzzje { get; set; }

        [XmlIgnore]
        public bool hjzzjeSpecified { get; set; }

        public double hjczsr { get; set; }

        [XmlIgnore]
        public bool hjczsrSpecified { get; set; }

        public double hjpcsr { get; set; }

        [XmlIgnore]
        public bool hjpcsrSpecified { get; set; }

        public double hjjsjc { get; set; }

        [XmlIgnore]
        public bool hjjsjcSpecified { get; set; }

        public double hjssje { get; set; }

        [XmlIgnore]
        public bool hjssjeSpecified { get; set; }

        public double hjnstzje { get; set; }

        [XmlIgnore]
        public bool hjnstzjeSpecified { get; set; }
    }

    /// <summary>一项资产损失：项目、账载金额、处置收入、赔偿收入、计税基础、税收金额、纳税调整金额（货币资产损失；其余三类同此）。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class HbzcssGridItem {

        /// <summary>
        /// A null xmmc is left out of the XML. Each of the six doubles after it has a flag and is
        /// written only while that flag is true.
        /// </summary>
        public string xmmc { get; set; }

        public double zzje { get; set; }

        [XmlIgnore]
        public bool zzjeSpecified { get; set; }

        public double czsr { get; set; }

        [XmlIgnore]
        public bool czsrSpecified { get; set; }

        public double pcsr { get; set; }

        [XmlIgnore]
        public bool pcsrSpecified { get; set; }

        public double jsjc { get; set; }

        [XmlIgnore]
        public bool jsjcSpecified { get; set; }

        public double ssje { get; set; }

        [XmlIgnore]
        public bool ssjeSpecified { get; set; }

        /// <summary>
        /// The last item figure; nothing here derives it from zzje, ssje or the other figures.
        /// </summary>
        public double nstzje { get; set; }

        [XmlIgnore]
        public bool nstzjeSpecified { get; set; }
    }

    /// <summary>
    /// Adds no members: it inherits xmmc, the six doubles and their flags from HbzcssGridItem, so
    /// it carries the same data under a type of its own.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class FhbzcssGridItem : HbzcssGridItem {
    }

    /// <summary>
    /// Another subclass of HbzcssGridItem with no members of its own, holding the same seven values
    /// and six flags.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TzssGridItem : HbzcssGridItem {
    }

    /// <summary>
    /// Same as the two classes above: every property comes from HbzcssGridItem.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class QtGridItem : HbzcssGridItem {
    }

    /// <summary>企业重组纳税调整：第1至14行（债务重组……合计），每行一般性税务处理与特殊性税务处理的账载金额、税收金额、纳税调整金额及纳税调整金额。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseAssetAdjustmentDetailVO {

        /// <summary>
        /// The 98 doubles form a grid of 14 rows by 7 columns. Each name joins one of 14 prefixes
        /// (zwcz, qczw, zzg, gqsg, kjczgqsg, zcsg, kjczzcsg, qyhb, tykzqyhb, ftykzqyhb, qyfl, qt,
        /// dwtz and hj) to one of 7 suffixes. The properties run column by column, 14 at a time,
        /// with the suffixes in the order ybzzje, ybssje, ybnstzje, tszzje, tsssje, tsnstzje and
        /// nstzje.
        /// </summary>
        public double zwczybzzje { get; set; }

        public double qczwybzzje { get; set; }

        public double zzgybzzje { get; set; }

        public double gqsgybzzje { get; set; }

        public double kjczgqsgybzzje { get; set; }

        public double zcsgybzzje { get; set; }

        public double kjczzcsgybzzje { get; set; }

        public double qyhbybzzje { get; set; }

        public double tykzqyhbybzzje { get; set; }

        public double ftykzqyhbybzzje { get; set; }

        public double qyflybzzje { get; set; }

        public double qtybzzje { get; set; }

        public double dwtzybzzje { get; set; }

        /// <summary>
        /// The hj entry ends each group of 14. It is a stored value like the rest, and no code here
        /// adds the other thirteen of its group into it.
        /// </summary>
        public double hjybzzje { get; set; }

        /// <summary>
        /// Second group, ybssje, with the 14 prefixes in the same order as the group above.
        /// </summary>
        public double zwczybssje { get; set; }

        public double qczwybssje { get; set; }

        public double zzgybssje { get; set; }

        public double gqsgybssje { get; set; }

        public double kjczgqsgybssje { get; set; }

        public double zcsgybssje { get; set; }

        public double kjczzcsgybssje { get; set; }

        public double qyhbybssje { get; set; }

        public double tykzqyhbybssje { get; set; }

        public double ftykzqyhbybssje { get; set; }

        public double qyflybssje { get; set; }

        public double qtybssje { get; set; }

        public double dwtzybssje { get; set; }

        public double hjybssje { get; set; }

        /// <summary>
        /// Third group, ybnstzje, in the same prefix order.
        /// </summary>
        public double zwczybnstzje { get; set; }

        public double qczwybnstzje { get; set; }

        public double zzgybnstzje { get; set; }

        public double gqsgybnstzje { get; set; }

        public double kjczgqsgybnstzje { get; set; }

        public double zcsgybnstzje { get; set; }

        public double kjczzcsgybnstzje { get; set; }

        public double qyhbybnstzje { get; set; }

        public double tykzqyhbybnstzje { get; set; }

        public double ftykzqyhbybnstzje { get; set; }

        public double qyflybnstzje { get; set; }

        public double qtybnstzje { get; set; }

        public double dwtzybnstzje { get; set; }

        public double hjybnstzje { get; set; }

        /// <summary>
        /// The fourth group starts the ts suffixes with tszzje, again in the same prefix order from
        /// zwcz to hj.
        /// </summary>
        public double zwcztszzje { get; set; }

        public double qczwtszzje { get; set; }

        public double zzgtszzje { get; set; }

        public double gqsgtszzje { get; set; }

        public double kjczgqsgtszzje { get; set; }

        public double zcsgtszzje { get; set; }

        public double kjczzcsgtszzje { get; set; }

        public double qyhbtszzje { get; set; }

        public double tykzqyhbtszzje { get; set; }

        public double ftykzqyhbtszzje { get; set; }

        public double qyfltszzje { get; set; }

        public double qttszzje { get; set; }

        public double dwtztszzje { get; set; }

        public double hjtszzje { get; set; }

        /// <summary>
        /// Fifth group, tsssje.
        /// </summary>
        public double zwcztsssje { get; set; }

        public double qczwtsssje { get; set; }

        public double zzgtsssje { get; set; }

        public double gqsgtsssje { get; set; }

        public double kjczgqsgtsssje { get; set; }

        public double zcsgtsssje { get; set; }

        public double kjczzcsgtsssje { get; set; }

        public double qyhbtsssje { get; set; }

        public double tykzqyhbtsssje { get; set; }

        public double ftykzqyhbtsssje { get; set; }

        public double qyfltsssje { get; set; }

        public double qttsssje { get; set; }

        public double dwtztsssje { get; set; }

        public double hjtsssje { get; set; }

        /// <summary>
        /// Sixth group, tsnstzje.
        /// </summary>
        public double zwcztsnstzje { get; set; }

        public double qczwtsnstzje { get; set; }

        public double zzgtsnstzje { get; set; }

        public double gqsgtsnstzje { get; set; }

        public double kjczgqsgtsnstzje { get; set; }

        public double zcsgtsnstzje { get; set; }

        public double kjczzcsgtsnstzje { get; set; }

        public double qyhbtsnstzje { get; set; }

        public double tykzqyhbtsnstzje { get; set; }

        public double ftykzqyhbtsnstzje { get; set; }

        public double qyfltsnstzje { get; set; }

        public double qttsnstzje { get; set; }

        public double dwtztsnstzje { get; set; }

        public double hjtsnstzje { get; set; }

        /// <summary>
        /// Seventh group: the suffix is nstzje alone, without yb or ts, so zwcznstzje is distinct
        /// from zwczybnstzje and zwcztsnstzje.
        /// </summary>
        public double zwcznstzje { get; set; }

        public double qczwnstzje { get; set; }

        public double zzgnstzje { get; set; }

        public double gqsgnstzje { get; set; }

        public double kjczgqsgnstzje { get; set; }

        public double zcsgnstzje { get; set; }

        public double kjczzcsgnstzje { get; set; }

        public double qyhbnstzje { get; set; }

        public double tykzqyhbnstzje { get; set; }

        public double ftykzqyhbnstzje { get; set; }

        public double qyflnstzje { get; set; }

        public double qtnstzje { get; set; }

        public double dwtznstzje { get; set; }

        /// <summary>
        /// Closes the grid. With no Specified flags, one serialized object always carries all 98
        /// elements, even when every figure is 0.
        /// </summary>
        public double hjnstzje { get; set; }
    }

    /// <summary>资产折旧、摊销一行</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class AssetDepreciationItem {
    }

    /// <summary>固定资产加速折旧一行</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class FixedAssetDepreciationItem {
    }

    /// <summary>资产损失税前扣除表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class PropertyLossVO {
    }

    /// <summary>跨地区经营汇总纳税企业年度分摊表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class LossCarryoverFormVO {
    }

    /// <summary>境外分支机构弥补亏损一行</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ContributionDetailVO {
    }

    /// <summary>分支机构所得税分配表表头</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TransferPricingSummaryForm {
    }

    /// <summary>一个分支机构</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TransferPricingGridVO {
    }

    /// <summary>税额抵免优惠明细表</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SedmyhmxbForm {
    }
}
