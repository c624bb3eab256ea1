namespace belbelix._10435._004 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnumAttribute("sbbQysds2018A201030")]
        AnnualForm201030,
    }
}
