using System;
using System.Xml.Serialization;
namespace belbelix._10101._017{
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLVersion {

        [XmlEnum("V1.0")]
        V10,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLName {

        [XmlEnum("sbbNcpZzsjxsedkHzb")]
        SummaryForm,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLCnName {

        [XmlEnum("农产品核定扣除增值税进项税额计算表（汇总表）")]
        农产品核定扣除增值税进项税额计算表汇总表,
    }
}
