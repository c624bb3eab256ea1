namespace tdpsc._19802 {

    /// <summary>
    /// 银行业资产负债表 as the statement software writes it (YHYZCFZB_&lt;period start&gt;_&lt;period end&gt;_&lt;taxpayer&gt;_V10.xml),
    /// read by SetImportCWBB: the head (taxpayer, period, fill date, unit and signatures) and one item per line,
    /// FBLC the line number of the sheet, NCS the opening and QMS the closing balance.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    public class YHYZCFZB {

        public YHYZCFZB() {
            this.HEAD = new YHYZCFZBHEAD();
            this.BODY = new YHYZCFZBBODY();
        }

        public YHYZCFZBHEAD HEAD { get; set; }

        public YHYZCFZBBODY BODY { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class YHYZCFZBHEAD {

        public string NSRSBH { get; set; }

        public string SSSQ_Q { get; set; }

        public string SSSQ_Z { get; set; }

        public string TBRQ { get; set; }

        public string BZDW { get; set; }

        /// <summary>单位负责人</summary>
        public string DWFZR { get; set; }

        /// <summary>财会负责人</summary>
        public string CKFZR { get; set; }

        /// <summary>制表</summary>
        public string ZB { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class YHYZCFZBBODY {

        public YHYZCFZBBODY() {
            this.SB_YHYZCFZB = new YHYZCFZBBODYSB_YHYZCFZB();
        }

        public YHYZCFZBBODYSB_YHYZCFZB SB_YHYZCFZB { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class YHYZCFZBBODYSB_YHYZCFZB {

        [System.Xml.Serialization.XmlElementAttribute("ITEM")]
        public YHYZCFZBBODYSB_YHYZCFZBITEM[] ITEM { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long COUNT { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class YHYZCFZBBODYSB_YHYZCFZBITEM {

        public long FBLC { get; set; }

        public double NCS { get; set; }

        public double QMS { get; set; }
    }
}

namespace tdpsc._19802_NB {

    /// <summary>The balance sheet of the annual statements in the settlement package, read by SetImportHSQJ: the same file.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    public class YHYZCFZB_NB : tdpsc._19802.YHYZCFZB {
    }
}
