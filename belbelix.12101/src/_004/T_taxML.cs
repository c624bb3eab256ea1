/*
 * Describes the XML layout of a taxML document whose sbbZdsyQyCwxxbb element carries only the
 * shared head type and no body. Each constructor creates its child, so a newly built root
 * serializes with an empty head already in place.
 */
namespace belbelix._12101._004 {

    /// <summary>12101_004 重点税源企业财务信息（季报）表: the taxML file that GetXmlBySheet writes for sheet 3 (its head).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbZdsyQyCwxxbb = new T_taxMLSbbZdsyQyCwxxbb();
        }

        public T_taxMLSbbZdsyQyCwxxbb sbbZdsyQyCwxxbb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyCwxxbb {

        public T_taxMLSbbZdsyQyCwxxbb() {
            // XmlSerializer runs this constructor before reading, so an input that lacks head
            // still yields an empty head rather than null.
            this.head = new belbelix._12101._000.sbbZdsyHead();
        }

        public belbelix._12101._000.sbbZdsyHead head { get; set; }
    }
}
