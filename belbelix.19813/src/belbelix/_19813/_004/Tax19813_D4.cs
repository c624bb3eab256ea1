namespace belbelix._19813._004
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        
        /// <remarks/>
        [XmlEnumAttribute("sbbCwbb2014YhySyzqybdbNb")]
        EquityChangesReturn,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        /// <remarks/>
        [XmlEnumAttribute("所有者权益（股东权益）变动表_年报（银行业财务报表）")]
        所有者权益股东权益变动表_年报银行业财务报表,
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
