namespace belbelix._lanbetor._002
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum T_taxMLName
    {

        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb19822GdxxSrzcbyb")]
        IncomeExpenditureMonthlyCode,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum T_taxMLCnName
    {

        [System.Xml.Serialization.XmlEnumAttribute("收入支出表(月报)（高等学校类财务报表）")]
        收入支出表月报高等学校类财务报表,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum T_taxMLVersion
    {

        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1,
    }
}
