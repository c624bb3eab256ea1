namespace belbelix._12101._000 {

    /// <summary>The head of the sheet files 12101_002 to 12101_006: the public head alone.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbZdsyHead {

        public sbbZdsyHead() {
            this.publicHead = new sbbZdsyPublicHead();
        }

        public sbbZdsyPublicHead publicHead { get; set; }
    }

    /// <summary>Taxpayer id and name, period (sssq), filler, fill date and print password.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbZdsyPublicHead {

        public sbbZdsyPublicHead() {
            this.sssq = new rqfw();
        }

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public rqfw sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}
