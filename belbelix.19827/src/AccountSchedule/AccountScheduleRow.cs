/*
 * Types for the surplus and surplus distribution return: a row of line code and amount je, plus
 * the version, form name and display name enums that fix what each XML value must read.
 */
namespace belbelix._19827.AccountSchedule {

    /// <summary>One line of the surplus and surplus distribution statement: line number and amount.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class AccountScheduleRow {

        public string cwbb_fblc_dm { get; set; }

        public double je { get; set; }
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
        sbbCwbb19827NmzyYyjyyfpb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        /// <summary>
        /// The display name is fixed to this one text; the member name strips the brackets an
        /// identifier cannot hold.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("盈余及盈余分配表（农民专业合作社财务报表）")]
        盈余及盈余分配表农民专业合作社财务报表,
    }
}
