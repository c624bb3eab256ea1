namespace belbelix._19813._001
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLName {
        
        /// <remarks/>
        [XmlEnumAttribute("sbbCwbb2014YhyZcfzbNb")]
        BalanceSheetReturn,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLCnName {
        
        /// <remarks/>
        [XmlEnumAttribute("资产负债表_年报（银行业财务报表）")]
        资产负债表_年报银行业财务报表,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLVersion {
        
        /// <remarks/>
        [XmlEnumAttribute("V1.0")]
        Version10,
    }
}
