namespace Belbelix.Returns.Forms {
    using System.Xml.Serialization;

    /// <summary>The base of the filing messages of this namespace (…ywbw); it carries no data of its own.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public abstract class taxDoc {
    }

    /// <summary>The head of a return (sbbhead); nothing in the code fills it.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("sbbheadVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReturnHeaderVO {
    }
}
