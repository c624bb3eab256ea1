/*
 * Types for the fiscal subsidy statement return, whose rows compare this year (bns) with last year
 * (sns) under one line code. It also has the shared period type and the version, form name and
 * display name enums.
 */
namespace belbelix._19823._005 {

    /// <summary>One line of the fiscal subsidy statement: line number, this year (bns) and last year (sns).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19823YyCzbzszqkbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bns { get; set; }

        public double sns { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        /// <summary>
        /// The first day is plain text; nothing here parses or checks it, so any string passes
        /// through serialization unchanged.
        /// </summary>
        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        /// <summary>
        /// The enum has one member, so a return can only carry version V1.0 through this type.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        sbbCwbb19823YyCzbzszqkb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        [System.Xml.Serialization.XmlEnumAttribute("财政补助收支情况表（医院类财务报表）")]
        财政补助收支情况表医院类财务报表,
    }
}
