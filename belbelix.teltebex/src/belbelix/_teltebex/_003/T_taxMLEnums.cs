namespace belbelix._teltebex._003 {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnumAttribute("现金流量表（一般企业财务报表）")]
        现金流量表一般企业财务报表,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb2013YbQyXjllb")]
        CashFlowStatement,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version10,
    }
}
