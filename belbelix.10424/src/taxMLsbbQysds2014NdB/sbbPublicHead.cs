using System;
using System.Xml.Serialization;

namespace belbelix.taxMLsbbQysds2014NdB {

    /// <summary>
    /// The common head of a filing file: taxpayer, period (the rqfw type, DateRange), filler, fill
    /// date and print password. Both the stored 10424_001 file and the exported
    /// sbbQysds2014NdB file carry it.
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
}
