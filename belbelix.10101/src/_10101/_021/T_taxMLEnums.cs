using System;
using System.Xml.Serialization;
namespace belbelix._10101._021{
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

        [XmlEnum("sbbNcpZzsjxsedkBgchwst")]
        NonPhysicalForm,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLCnName {

        购进农产品不构成货物实体核定农产品增值税进项税额计算表,
    }
}
