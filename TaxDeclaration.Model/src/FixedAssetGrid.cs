namespace TaxDeclaration.Model
{
    /// <summary>The fixed-asset grid of the survey (sydblgdzcqkbxxGrid); nothing in the code fills it.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("sydblgdzcqkbVOSydblgdzcqkbxxGrid")]
    public class FixedAssetGrid {
    }

    /// <summary>The taxpayer form of the basic-information sheet (NsrxxFormVO); nothing in the code fills it.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("sydbljbqkbVONsrxxFormVO")]
    public class sydbljbqkbVONsrxxFormVO {
    }
}
