namespace belbelix._10435._002 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnumAttribute("免税收入、减计收入、所得减免等优惠明细表")]
        免税收入减计收入所得减免等优惠明细表,
    }
}
