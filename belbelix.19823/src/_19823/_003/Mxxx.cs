/*
 * Gives the medical income and expense detail return the same layout as the summary return: a row
 * with a line code, this month and year to date, plus the period type and the three enums, all
 * bound by their attributes to the given namespace.
 */
namespace belbelix._19823._003 {

    /// <summary>One line of the medical income and expense detail: line number, this month (bys) and the year to date (bnljs).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19823YyYlsrfymxbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bys { get; set; }

        /// <summary>
        /// Only this amount needs an element name, because its property is upper case; bys already
        /// matches its element.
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
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        sbbCwbb19823YyYlsrfymxb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        /// <summary>
        /// The member name drops the full-width brackets, which an identifier cannot contain; this
        /// attribute text is what appears in XML.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("医疗收入费用明细表（医院类财务报表）")]
        医疗收入费用明细表医院类财务报表,
    }
}
