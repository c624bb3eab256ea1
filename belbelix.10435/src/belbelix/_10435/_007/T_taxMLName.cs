namespace belbelix._10435._007 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnumAttribute("sbbQysds2018Adynsba")]
        TechnologyDeferralForm,
    }
}
