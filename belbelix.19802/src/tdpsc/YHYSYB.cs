namespace tdpsc._19802 {

    /// <summary>
    /// 银行业损益表 as the statement software writes it (YHYSYB_&lt;period start&gt;_&lt;period end&gt;_&lt;taxpayer&gt;_V10.xml),
    /// read by SetImportCWBB: the head (taxpayer, period, fill date, unit and signatures) and one item per line in the
    /// sheet's order, BYS this month and BNLJ the year to date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    public class YHYSYB {

        public YHYSYB() {
            this.HEAD = new YHYSYBHEAD();
            this.BODY = new YHYSYBBODY();
        }

        public YHYSYBHEAD HEAD { get; set; }

        public YHYSYBBODY BODY { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class YHYSYBHEAD {

        public string NSRSBH { get; set; }

        public string SSSQ_Q { get; set; }

        public string SSSQ_Z { get; set; }

        public string TBRQ { get; set; }

        public string BZDW { get; set; }

        /// <summary>单位负责人</summary>
        public string DWFZR { get; set; }

        /// <summary>复核</summary>
        public string FH { get; set; }

        /// <summary>财会负责人</summary>
        public string CKFZR { get; set; }

        /// <summary>制表</summary>
        public string ZB { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class YHYSYBBODY {

        public YHYSYBBODY() {
            this.SB_YHYSYB = new YHYSYBBODYSB_YHYSYB();
        }

        public YHYSYBBODYSB_YHYSYB SB_YHYSYB { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class YHYSYBBODYSB_YHYSYB {

        [System.Xml.Serialization.XmlElementAttribute("ITEM")]
        public YHYSYBBODYSB_YHYSYBITEM[] ITEM { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long COUNT { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class YHYSYBBODYSB_YHYSYBITEM {

        public double BYS { get; set; }

        public double BNLJ { get; set; }
    }
}

namespace tdpsc._19802_NB {

    /// <summary>The income statement of the annual statements in the settlement package, read by SetImportHSQJ: the same file.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    public class YHYSYB_NB : tdpsc._19802.YHYSYB {
    }
}
