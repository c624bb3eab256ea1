using System.Xml.Serialization;
using belbelix._10101._001;

namespace belbelix._10101 {

    /// <summary>
    /// The common head of each sheet's stored file (10101_001 to 10101_021): taxpayer, period (rqfw),
    /// filler, fill date and print password. GetXmlBySheet fills it on save; GetXmlFileInfoByData and the
    /// next period's InitReportData read it back.
    /// </summary>
    [XmlType(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead {
        public string nsrsbh { get; set; }
        public string nsrmc { get; set; }
        public DeclarationDateRange sssq { get; set; } = new DeclarationDateRange();
        public string tbr { get; set; }
        public string tbrq { get; set; }
        public string dymm { get; set; }
    }

    /// <summary>The head of a sheet's file that has no private part.</summary>
    [XmlType(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbHead {
        public sbbPublicHead publicHead { get; set; } = new sbbPublicHead();
    }
}
