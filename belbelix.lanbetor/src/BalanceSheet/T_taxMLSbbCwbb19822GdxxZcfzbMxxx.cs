namespace belbelix._lanbetor.BalanceSheet {
    using System.Xml.Serialization;

    /// <summary>One line of the balance sheet (lanbetor_001): line code, opening (ncs) and closing (qms) figure.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxZcfzbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double ncs { get; set; }

        [XmlIgnoreAttribute()]
        public bool ncsSpecified { get; set; }

        public double qms { get; set; }

        [XmlIgnoreAttribute()]
        public bool qmsSpecified { get; set; }
    }

    /// <summary>
    /// The public head of every lanbetor statement file: taxpayer, preparing unit (bzdw), date prepared (bzrq), fill
    /// date, filler, period (sssq) and print password.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbPublicHead {

        public string nsrsbh { get; set; }

        public string bzdw { get; set; }

        public string bzrq { get; set; }

        public string tbrq { get; set; }

        public string tbr { get; set; }

        public rqfw sssq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}
