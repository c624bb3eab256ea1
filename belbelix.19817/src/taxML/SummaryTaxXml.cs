namespace belbelix._19817._JZSB {

    /// <summary>
    /// The filing file of form 19817 (taxML_SYDWKJZDCWBBNB_…_V1.0.xml) that GetXmlFileInfoByData writes: one
    /// section for each statement that was saved.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML")]
    public class SummaryTaxXml {

        public BalanceSheetSummary sysydwzcfzb { get; set; }

        public IncomeStatementSummary sysydwsrzcbnb { get; set; }

        public NetAssetChangeSummary sysydwczbzsrzc { get; set; }
    }

    /// <summary>Taxpayer, filing date (bsrq) and period (skssqq, skssqz, yyyy-MM-dd).</summary>
    [System.SerializableAttribute()]
    public class nsrxxForm {

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public string bsrq { get; set; }

        public string skssqq { get; set; }

        public string skssqz { get; set; }
    }

    /// <summary>资产负债表: each grid line carries an asset item (zc) beside a liability or net-asset item (qy).</summary>
    [System.SerializableAttribute()]
    public class BalanceSheetSummary {

        public nsrxxForm nsrxxForm { get; set; }

        public sysydwzcfzbSysydwbdxxGrid sysydwbdxxGrid { get; set; }
    }

    [System.SerializableAttribute()]
    public class sysydwzcfzbSysydwbdxxGrid {

        [System.Xml.Serialization.XmlElementAttribute("sysydwzcfzbdxxGridlb")]
        public sysydwzcfzbdxxGridlbVO[] sysydwzcfzbdxxGridlb { get; set; }
    }

    /// <summary>Line ewbhxh: the asset item's name and its end (qmsZc) and opening (ncsZc) balance, and the same of the other side.</summary>
    [System.SerializableAttribute()]
    public class sysydwzcfzbdxxGridlbVO {

        public string ewbhxh { get; set; }

        public string zcxmmc { get; set; }

        public double qmsZc { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmsZcSpecified { get; set; }

        public double ncsZc { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncsZcSpecified { get; set; }

        public string qyxmmc { get; set; }

        public double qmsQy { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmsQySpecified { get; set; }

        public double ncsQy { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncsQySpecified { get; set; }
    }

    /// <summary>收入支出表.</summary>
    [System.SerializableAttribute()]
    public class IncomeStatementSummary {

        public nsrxxForm nsrxxForm { get; set; }

        public sysydwsrzcbnbVOSysydwsrzcbnbGrid sysydwsrzcbnbGrid { get; set; }
    }

    [System.SerializableAttribute()]
    public class sysydwsrzcbnbVOSysydwsrzcbnbGrid {

        [System.Xml.Serialization.XmlElementAttribute("sysydwsrzcbnbGridlb")]
        public sysydwsrzcbnbGridlbVO[] sysydwsrzcbnbGridlb { get; set; }
    }

    /// <summary>Line ewbhxh: its name, this year's (bns) and last year's (sns) amount.</summary>
    [System.SerializableAttribute()]
    public class sysydwsrzcbnbGridlbVO {

        public string ewbhxh { get; set; }

        public string xmmc { get; set; }

        public double bns { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnsSpecified { get; set; }

        public double sns { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snsSpecified { get; set; }
    }

    /// <summary>财政补助收入支出表.</summary>
    [System.SerializableAttribute()]
    public class NetAssetChangeSummary {

        public nsrxxForm nsrxxForm { get; set; }

        public sysydwczbzsrzcVOSysydwczbzsrzcGrid sysydwczbzsrzcGrid { get; set; }
    }

    [System.SerializableAttribute()]
    public class sysydwczbzsrzcVOSysydwczbzsrzcGrid {

        [System.Xml.Serialization.XmlElementAttribute("sysydwczbzsrzcbGridlb")]
        public sysydwczbzsrzcbGridlbVO[] sysydwczbzsrzcbGridlb { get; set; }
    }

    /// <summary>Line ewbhxh: its name, this year's (bns) and last year's (sns) amount.</summary>
    [System.SerializableAttribute()]
    public class sysydwczbzsrzcbGridlbVO {

        public string ewbhxh { get; set; }

        public string xmmc { get; set; }

        public double bns { get; set; }

        public double sns { get; set; }
    }
}
