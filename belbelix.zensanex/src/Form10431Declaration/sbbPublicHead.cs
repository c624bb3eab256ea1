using System;
using System.Xml.Serialization;

namespace belbelix.Form10431Declaration
{
    /// <summary>
    /// The common head of a filing file: taxpayer, period (the rqfw type, DateRange), filler, fill
    /// date and print password. The request sbbQysds2014JdA and the stored files zensanex_001 and
    /// zensanex_003 carry it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead
    {
        public sbbPublicHead()
        {
            this.sssq = new DateRange();
        }

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public DateRange sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>预缴申报表的私有表头、表体（本请求只带出，内容由各表的存储文件给出）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbQysds2014JdAPrivateHead
    {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbQysds2014JdABody
    {
    }

    /// <summary>预缴申报的业务报文（taxDoc）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbQysds2014JdAYwbw : taxDoc
    {
    }
}
