/*
 * Types for the cash flow statement return. Each row has a single amount, je, next to its line
 * code, with the same period type and the same version, name and display-name enums as the other
 * returns.
 */
namespace belbelix._19823._004 {

    /// <summary>One line of the cash flow statement: line number and amount.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19823YyXjllbMxxx {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// A double, so amounts are held in binary floating point, not as exact decimals.
        /// </summary>
        public double je { get; set; }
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
        /// There is no XmlEnum here, so the member name itself is the XML text; reading any other
        /// name throws.
        /// </summary>
        sbbCwbb19823YyXjllb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        [System.Xml.Serialization.XmlEnumAttribute("现金流量表（医院类财务报表）")]
        现金流量表医院类财务报表,
    }
}
