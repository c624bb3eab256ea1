/*
 * Only the three enums of the cooperative balance sheet return: version V1.0, form name and
 * display name. Each has a single member whose XML text the attributes fix.
 */
namespace belbelix._19827.BalanceSheet {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        /// <summary>
        /// There is no XmlEnum, so this member's name is the text written to XML.
        /// </summary>
        sbbCwbb19827NmzyZcfzb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        [System.Xml.Serialization.XmlEnumAttribute("资产负债表（农民专业合作社财务报表）")]
        资产负债表农民专业合作社财务报表,
    }
}
