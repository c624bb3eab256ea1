/*
 * XML data model for one taxML filing. XmlSerializer maps these classes to XML: a taxML root
 * element in the chinatax dataspec namespace, with version, name and cnName attributes; inside it
 * a head element carrying the public head, and a body element listing the equity rows. Nothing
 * here computes or checks values, so the XML carries exactly what the caller set.
 */
namespace belbelix._19827._003 {

    /// <summary>19827_003 成员权益变动表: the taxML file that SaveData003 writes from sheet 2.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "T_taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class EquityChangeDocument {

        /// <summary>
        /// The element name comes from the property name; XmlSerializer omits the element when this
        /// property is null.
        /// </summary>
        public T_taxMLSbbCwbb19827NmzyCyqybdb sbbCwbb19827NmzyCyqybdb { get; set; }

        /// <summary>
        /// Each of the three attribute enums has one member, so even an unset value serializes to
        /// that member's text, for example "V1.0" here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        /// <summary>
        /// No XmlEnum on this member, so the attribute text is the member name itself, which
        /// matches the child element name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19827NmzyCyqybdb {

        public T_taxMLSbbCwbb19827NmzyCyqybdbHead head { get; set; }

        /// <summary>
        /// Serializes as a body element with one mxxx child per array entry, after head because
        /// elements follow declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public EquityChangeRow[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19827NmzyCyqybdbHead {

        public sbbCwbbPublicHead publicHead { get; set; }
    }

    /// <summary>
    /// Taxpayer, preparing unit (bzdw), date prepared (bzrq), fill date, filler, period (sssq) and
    /// print password.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbPublicHead {

        public string nsrsbh { get; set; }

        public string bzdw { get; set; }

        public string bzrq { get; set; }

        public string tbrq { get; set; }

        public string tbr { get; set; }

        /// <summary>
        /// Start date goes in rqQ and end date in rqZ; the yyyyMMdd form is not enforced.
        /// </summary>
        public rqfw sssq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }

    /// <summary>
    /// One line of the statement of changes in members' equity: line number, share capital (gj),
    /// special fund (zxjj), capital reserve (zbgj), surplus reserve (yygj), undistributed surplus
    /// (wfpyy) and total (hj).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class EquityChangeRow {

        /// <summary>
        /// Kept as text, so the line code is written exactly as given.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// Amounts are written with XmlConvert's invariant format, for example 1234.5 as "1234.5",
        /// and zeros are still written.
        /// </summary>
        public double gj { get; set; }

        public double zxjj { get; set; }

        public double zbgj { get; set; }

        public double yygj { get; set; }

        public double wfpyy { get; set; }

        /// <summary>
        /// Stored as given; nothing here adds up the other columns.
        /// </summary>
        public double hj { get; set; }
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
        sbbCwbb19827NmzyCyqybdb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        /// <summary>
        /// The XML text keeps the full-width brackets, which the C# member name cannot contain.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("成员权益变动表（农民专业合作社财务报表）")]
        成员权益变动表农民专业合作社财务报表,
    }
}
