namespace belbelix._10435._003 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnumAttribute("固定资产加速折旧(扣除)优惠明细表")]
        固定资产加速折旧扣除优惠明细表,
    }
}
