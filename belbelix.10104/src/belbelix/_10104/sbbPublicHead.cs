using System;
using System.Xml.Serialization;

namespace belbelix._10104 {

    /// <summary>
    /// The common head of every stored sheet file of form 10104 (10104_001 to 10104_035): taxpayer,
    /// period, filler, fill date and print password, as GetXmlBySheet fills them and the
    /// GetXmlFileInfo methods read them back.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbPublicHead {

        public sbbPublicHead() {
            this.sssq = new DateRange();
        }

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public DateRange sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>税款所属期：起止日期（yyyyMMdd）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DateRange {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}
