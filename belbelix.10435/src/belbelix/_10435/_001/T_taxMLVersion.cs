namespace belbelix._10435._001 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version10,
    }
}
