/*
 * Supplies the root attribute values for this balance sheet's taxML file. Reading a file whose
 * attribute holds any other text fails, because each enum accepts only its one mapped string.
 */
namespace belbelix.FinancialReports.BalanceSheet
{
    // 19821_001 资产负债表: the version, name and Chinese name that the root taxML element carries.
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion
    {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName
    {
        /// <summary>
        /// The member name and the written text are the same here; the XmlEnum keeps them tied if
        /// the member is renamed.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb19821ZxxxZcfzb")]
        sbbCwbb19821ZxxxZcfzb,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName
    {
        [System.Xml.Serialization.XmlEnumAttribute("资产负债表（中小学校财务报表）")]
        资产负债表中小学校财务报表,
    }
}
