/*
 * Maps the invoice stock sheet for XmlSerializer. Its lines sit inside a body wrapper as mxxx
 * items, and a null body array writes no body element at all.
 */
using System.Xml.Serialization;

namespace belbelix._10101._012 {

    /// <summary>The stored file 10101_012: 机动车销售统一发票领用存月报表 (sheet 11), one line per invoice kind.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet012Document {
        public Sheet012Form sbbJdcxstyfplycybb { get; set; } = new Sheet012Form();
    }

    public class Sheet012Form {
        public sbbHead head { get; set; } = new sbbHead();

        [XmlArrayItem("mxxx", IsNullable = false)]
        public InvoiceListingDetail[] body { get; set; }
    }
}
