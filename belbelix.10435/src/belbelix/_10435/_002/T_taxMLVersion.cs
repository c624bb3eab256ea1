namespace belbelix._10435._002 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version10,
    }
}
