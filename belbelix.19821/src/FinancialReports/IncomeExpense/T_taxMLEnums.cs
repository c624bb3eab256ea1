/*
 * Supplies the root attribute values for the monthly income and expenditure statement's taxML
 * file. Each enum has one member, so its default value is always the valid one.
 */
namespace belbelix.FinancialReports.IncomeExpense
{
    // 19821_002 收入支出表: the version, name and Chinese name that the root taxML element carries.
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion
    {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName
    {
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb19821ZxxxSrzcbyb")]
        sbbCwbb19821ZxxxSrzcbyb,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName
    {
        /// <summary>
        /// The written text mixes half-width and fullwidth parentheses and the identifier drops
        /// both, so this text must be copied exactly into the XmlEnum.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("收入支出表(月报)（中小学校财务报表）")]
        收入支出表月报中小学校财务报表,
    }
}
