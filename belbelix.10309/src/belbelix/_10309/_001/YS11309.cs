using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using belbelix.Model;

namespace belbelix._10309._001
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLVersion
    {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1Point0,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLCnName
    {
        [System.Xml.Serialization.XmlEnumAttribute("卷烟消费税纳税申报表（批发）")]
        卷烟消费税纳税申报表批发,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLName
    {
        [System.Xml.Serialization.XmlEnumAttribute("sbbJyxfsnssbb")]
        ConsumptionTaxReturnForm,
    }
}
