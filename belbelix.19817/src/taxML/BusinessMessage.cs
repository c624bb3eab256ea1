namespace TaxMLUnitReport {

    /// <summary>
    /// The message of the statements of form 19817 that ReportOperation.CreateXml builds from the saved sheet
    /// files: a head (taxpayer, period, the bureau's acceptance fields) and the three statements' lines.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML")]
    public class BusinessMessage {

        public BusinessMessage() {
            this.Report = new Report();
        }

        public Report Report { get; set; }
    }

    [System.SerializableAttribute()]
    public class Report {

        public Report() {
            this.head = new Head();
            this.body = new Body();
        }

        public Head head { get; set; }

        public Body body { get; set; }
    }

    [System.SerializableAttribute()]
    public class Head {

        public Head() {
            this.publicHead = new PublicHead();
            this.privateHead = new PrivateHead();
        }

        public PublicHead publicHead { get; set; }

        public PrivateHead privateHead { get; set; }
    }

    /// <summary>Filing channel (bsqx), taxpayer, statement period end (bbsq) and fill date.</summary>
    [System.SerializableAttribute()]
    public class PublicHead {

        public string bsqx { get; set; }

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public string bbsq { get; set; }

        public string tbrq { get; set; }
    }

    /// <summary>Who accepted it (slr), when, and the accepting tax office.</summary>
    [System.SerializableAttribute()]
    public class PrivateHead {

        public string slr { get; set; }

        public string slrq { get; set; }

        public string slswjgDm { get; set; }

        public string slswjgMc { get; set; }
    }

    [System.SerializableAttribute()]
    public class Body {

        public Body() {
            this.SydwCwbbxx = new SydwCwbbxx();
        }

        public SydwCwbbxx SydwCwbbxx { get; set; }
    }

    /// <summary>The balance sheet, the income and expenditure statement and the fiscal-subsidy statement.</summary>
    [System.SerializableAttribute()]
    public class SydwCwbbxx {

        [System.Xml.Serialization.XmlElementAttribute("zcfzb")]
        public BalanceSheetItem[] zcfzb { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("srzcb")]
        public IncomeStatementItem[] srzcb { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("czbzsrzcb")]
        public FiscalSubsidyItem[] czbzsrzcb { get; set; }
    }

    /// <summary>A balance-sheet line: line number, opening and end-of-period balance.</summary>
    [System.SerializableAttribute()]
    public class BalanceSheetItem {

        [System.Xml.Serialization.XmlElementAttribute("zcfzb_hc")]
        public long RowNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("zcfzb_ncye")]
        public double OpeningBalance { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zcfzb_ncyeSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("zcfzb_qmye")]
        public double EndingBalance { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zcfzb_qmyeSpecified { get; set; }
    }

    /// <summary>An income and expenditure line: line number, this year's and last year's amount.</summary>
    [System.SerializableAttribute()]
    public class IncomeStatementItem {

        [System.Xml.Serialization.XmlElementAttribute("srzcb_hc")]
        public long RowNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("srzcb_bns")]
        public double CurrentYearAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool srzcb_bnsSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("srzcb_sns")]
        public double PriorYearAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool srzcb_snsSpecified { get; set; }
    }

    /// <summary>A fiscal-subsidy line: line number, this year's and last year's amount.</summary>
    [System.SerializableAttribute()]
    public class FiscalSubsidyItem {

        [System.Xml.Serialization.XmlElementAttribute("czbzsrzcb_hc")]
        public long RowNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("czbzsrzcb_bns")]
        public double CurrentYearAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("czbzsrzcb_sns")]
        public double PriorYearAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearAmountSpecified { get; set; }
    }
}
