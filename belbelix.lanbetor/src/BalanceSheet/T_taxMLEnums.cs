/*
 * Each of the three enums has one member. XmlSerializer writes and expects its XmlEnum text, not
 * the member name. AnonymousType gives them no named schema type. A root element carrying any
 * other text fails to deserialize.
 */
namespace belbelix._lanbetor.BalanceSheet
{
    // lanbetor_001 资产负债表: the version, name and Chinese name that the root taxML element carries.
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion
    {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName
    {
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb19822GdxxZcfzb")]
        sbbCwbb19822GdxxZcfzb,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName
    {
        [System.Xml.Serialization.XmlEnumAttribute("资产负债表（高等学校类财务报表）")]
        资产负债表高等学校类财务报表,
    }
}
