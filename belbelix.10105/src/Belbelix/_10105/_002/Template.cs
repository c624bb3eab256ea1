namespace belbelix._10105._002 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum T_taxMLCnName {
        
        小规模增值税申报表附列资料,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnumAttribute("sbbXgmzzssbbFlzl")]
        SmallScaleVatAttachmentCode,
    }
}
