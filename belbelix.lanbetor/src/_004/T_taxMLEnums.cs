namespace belbelix._lanbetor._004
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum T_taxMLName
    {

        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb19822GdxxCzbzsrzcb")]
        FiscalSubsidyIncomeExpenditureCode,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum T_taxMLCnName
    {

        [System.Xml.Serialization.XmlEnumAttribute("财政补助收入支出表（高等学校类财务报表）")]
        财政补助收入支出表高等学校类财务报表,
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
