/*
 * Holds the three attribute values for the root of this balance sheet's taxML file. Types with
 * these same names exist in other namespaces, so the namespace a file imports decides which name
 * and Chinese name are written.
 */
namespace belbelix.NonprofitBalanceSheet
{
    // 19820_001 资产负债表: the version, name and Chinese name that the root taxML element carries.
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion
    {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName
    {
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb19820MjfylzzZcfzb")]
        sbbCwbb19820MjfylzzZcfzb,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName
    {
        /// <summary>
        /// An identifier cannot hold the fullwidth parentheses, so the XmlEnum carries the text to
        /// write.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("资产负债表（民间非营利组织财务报表）")]
        资产负债表民间非营利组织财务报表,
    }
}
