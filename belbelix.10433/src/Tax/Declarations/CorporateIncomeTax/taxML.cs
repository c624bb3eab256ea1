/*
 * Declares the XmlSerializer shape of the exported 10433 file: a taxML root with the return in
 * qysdshdzsyjdndsb and an always-empty jmqycgwgqyxxbgbGrid. ReportOperation.GetXmlFileInfoByData
 * fills it from the stored sheet 001 XML and writes it out in UTF-8.
 */
using System;
using System.Xml.Serialization;

namespace Tax.Declarations.CorporateIncomeTax
{
    /// <summary>
    /// The exported file of form 10433 (taxML_JMQYSDSHDZSYJDJNDBB_…): the return with the taxpayer's facts
    /// and the report grid of foreign shareholdings (居民企业参股外国企业信息报告表).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class taxML {

        public qysdshdzsyjdndsbbdxx2015 qysdshdzsyjdndsb { get; set; }

        /// <summary>
        /// Null members are left out of the XML. GetXmlFileInfoByData sets both of them when it
        /// finds a 10433_001 entry.
        /// </summary>
        public jmqycgwgqyxxbgbGrid jmqycgwgqyxxbgbGrid { get; set; }
    }

    /// <summary>居民企业所得税核定征收月季度及年度申报：纳税人信息和申报表。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class qysdshdzsyjdndsbbdxx2015 {

        /// <summary>
        /// Element names follow the property names, so the two parts appear as nsrxxFrom and
        /// qysdsyddhndnssbbblFrom.
        /// </summary>
        public nsrxxForm2015 nsrxxFrom { get; set; }

        public qysdsyddhndnssbbbl2015Form qysdsyddhndnssbbblFrom { get; set; }
    }

    /// <summary>纳税人信息：识别号、名称、所属期（yyyy-MM-dd）、申报属性、申报日期、行业、从业人数、资产总额和国家限制或禁止行业。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class nsrxxForm2015 {

        /// <summary>
        /// Every field here is a string, so dates, counts and amounts arrive already formatted.
        /// ChangeTimeFormat supplies the yyyy-MM-dd dates.
        /// </summary>
        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public string skssqq { get; set; }

        public string skssqz { get; set; }

        public string sbsxDm1 { get; set; }

        public string sbrq1 { get; set; }

        public string sfyjdndsbDm { get; set; }

        public string hyDm { get; set; }

        public string qycyrsQnpjrs { get; set; }

        public string zczeQnpjs { get; set; }

        public string gjxzhjzhy { get; set; }
    }

    /// <summary>居民企业参股外国企业信息报告表（10433 的申报不填，导出为空表）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class jmqycgwgqyxxbgbGrid {
    }
}
