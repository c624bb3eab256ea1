/*
 * Types for the notes to the hospital accounting return. Its rows hold text, not amounts, under
 * the line code, with the same period type and three enums as the other returns.
 */
namespace belbelix._19823._006 {

    /// <summary>One note: its number and text.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19823YyYlkjzdfzMxxx {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// The note text is a string, so a null value is left out of the XML rather than written as
        /// an empty element.
        /// </summary>
        public string bz { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        /// <summary>
        /// Written as-is, since there is no XmlEnum; it must match the text in the document
        /// exactly.
        /// </summary>
        sbbCwbb19823YyYlkjzdfz,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        [System.Xml.Serialization.XmlEnumAttribute("医院会计制度附注（医院类财务报表）")]
        医院会计制度附注医院类财务报表,
    }
}
