/*
 * Declares the balance-sheet line type, a date-range type and the three root-attribute enums for
 * the hospital balance-sheet taxML file.
 */
namespace belbelix.Report19823.Form001 {

    /// <summary>One line of the balance sheet: line number, closing balance (qmye) and opening balance (ncye).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19823YyZcfzbMxxx {

        /// <summary>
        /// A line is identified only by this code string; the two doubles are always written, as 0
        /// when unset.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        public double qmye { get; set; }

        public double ncye { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        /// <summary>
        /// The dates are plain strings, so nothing checks the yyyyMMdd form on read or write.
        /// </summary>
        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        /// <summary>
        /// Written as V1.0 even though the member is named V10.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        /// <summary>
        /// With no XmlEnum here, the member name itself is the written text, so renaming it changes
        /// the file.
        /// </summary>
        sbbCwbb19823YyZcfzb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        [System.Xml.Serialization.XmlEnumAttribute("资产负债表（医院类财务报表）")]
        资产负债表医院类财务报表,
    }
}
