using System;
using System.Xml.Serialization;

namespace belbelix._10309._002
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName
    {
        卷烟批发企业月份销售明细清单,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLName
    {
        [System.Xml.Serialization.XmlEnumAttribute("sbbJypfqyyfXsmx")]
        WholesaleMonthlySalesDetail,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion
    {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1Point0,
    }
}
