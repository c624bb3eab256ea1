/*
 * Holds the XML shapes of the income and expense summary return: a row type, a period type, and
 * three single-member enums for version, form name and display name. XmlSerializer reads and
 * writes all of them in the namespace their attributes give.
 */
namespace belbelix._19823._002 {

    /// <summary>One line of the income and expense summary: line number, this month (bys) and the year to date (bnljs).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19823YySrfyzbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bys { get; set; }

        /// <summary>
        /// Maps the PascalCase property to the element bnljs. Without it the serializer would write
        /// BNLJS, and XML names are case-sensitive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bnljs")]
        public double BNLJS { get; set; }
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
        /// <summary>
        /// An identifier cannot hold a dot, so this attribute sets V1.0 as the text written to and
        /// read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        sbbCwbb19823YySrfyzb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        [System.Xml.Serialization.XmlEnumAttribute("收入费用总表（医院类财务报表）")]
        收入费用总表医院类财务报表,
    }
}
