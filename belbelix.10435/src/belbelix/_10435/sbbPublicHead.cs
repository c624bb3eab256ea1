using System;
using System.Xml.Serialization;

namespace belbelix._10435 {

    /// <summary>
    /// The common head of every sheet file of form 10435 (_001 … _007 name it from their own namespaces):
    /// taxpayer, period (the rqfw type, _001.DateRange), filler, fill date and print password.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead {

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public _001.DateRange sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }
}
