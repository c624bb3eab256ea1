namespace belbelix._10435._005 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum T_taxMLCnName {
        
        企业所得税汇总纳税分支机构所得税分配表,
    }
}
