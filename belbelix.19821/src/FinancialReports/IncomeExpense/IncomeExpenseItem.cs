namespace belbelix.FinancialReports.IncomeExpense {
    using System.Xml.Serialization;

    /// <summary>One line of the income and expenditure statement (19821_002): line code, this month, the year to date.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeExpenseItem {

        public string cwbb_fblc_dm { get; set; }

        public double bys { get; set; }

        public double bnljs { get; set; }
    }

    /// <summary>
    /// The public head of the statement files, named as the taxML names them: taxpayer, preparing unit (bzdw), date
    /// prepared (bzrq), fill date, filler, period (sssq) and print password.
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
