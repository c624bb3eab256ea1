using System.Xml.Serialization;

namespace belbelix._19806._001
{
    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLCnName
    {
        [XmlEnum("资产负债表（银行业财务报表）")]
        资产负债表银行业财务报表 = 0,
    }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLName
    {
        [XmlEnum("sbbCwbb2013YhyZcfzb")]
        BalanceSheetCode = 0,
    }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLVersion
    {
        [XmlEnum("V1.0")]
        V1_0 = 0,
    }
}

namespace belbelix._19806._002
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName
    {
        [XmlEnum("利润表（银行业财务报表）")]
        利润表银行业财务报表 = 0,
    }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLName
    {
        [XmlEnum("sbbCwbb2013YhyLrb")]
        IncomeStatementCode = 0,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion
    {
        [XmlEnum("V1.0")]
        V1_0 = 0,
    }
}

namespace belbelix._19806._003
{
    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLCnName
    {
        [XmlEnum("现金流量表（银行业财务报表）")]
        现金流量表银行业财务报表 = 0,
    }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLName
    {
        [XmlEnum("sbbCwbb2013YhyXjllb")]
        CashFlowCode = 0,
    }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLVersion
    {
        [XmlEnum("V1.0")]
        V1_0 = 0,
    }
}

namespace belbelix._19806._004
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName
    {
        [XmlEnum("所有者权益变动表（银行业财务报表）")]
        所有者权益变动表银行业财务报表 = 0,
    }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public enum T_taxMLName
    {
        [XmlEnum("sbbCwbb2013YhySyzqybdb")]
        EquityChangeCode = 0,
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion
    {
        [XmlEnum("V1.0")]
        V1_0 = 0,
    }
}
