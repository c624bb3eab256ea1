using System;
using System.Xml.Serialization;

namespace belbelix._10407 {

    /// <summary>
    /// The common head of the three stored files 10407_001 to 10407_003: taxpayer, period, filler,
    /// fill date and print password.
    /// </summary>
    [Serializable]
    public class sbbPublicHead {
        public string nsrsbh { get; set; }
        public string nsrmc { get; set; }
        public DateRange sssq { get; set; } = new DateRange();
        public string tbr { get; set; }
        public string tbrq { get; set; }
        public string dymm { get; set; }
    }

    /// <summary>税款所属期起止（yyyyMMdd）。</summary>
    [Serializable]
    [XmlType("rqfw")]
    public class DateRange {
        public string rqQ { get; set; }
        public string rqZ { get; set; }
    }

    /// <summary>居民国（地区）代码和名称，取自主表的居民国下拉框。</summary>
    [Serializable]
    public class sbbFjmPrivateHead {
        public string gjDm { get; set; }
        public string gjMc { get; set; }
    }

    /// <summary>One line of an amount table: 账载金额, 依法申报金额 and 备注.</summary>
    [Serializable]
    public class sbbFjmJe {
        public double zzje { get; set; }
        public double yfsbje { get; set; }
        public string beizhu { get; set; }
    }
}
