using System;
using System.Xml.Serialization;

namespace belbelix._caltavo {

    /// <summary>
    /// The common head of every sheet file caltavo_0NN: taxpayer, period, filler, fill date and print
    /// password. The sheet namespaces _001 to _046 share it (those that name it unqualified find it
    /// here); _015 and _016, whose code names it as their own type, derive from it.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead {

        public sbbPublicHead() {
            this.sssq = new sbbPublicHeadSssq();
        }

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public sbbPublicHeadSssq sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>税款所属期：起止日期（yyyyMMdd）。</summary>
    [Serializable]
    [XmlType(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHeadSssq {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}
