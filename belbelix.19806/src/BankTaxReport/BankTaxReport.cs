using System.ComponentModel;
using System.Xml.Serialization;

namespace belbelix.BankTaxReport
{
    [System.Serializable]
    [XmlType(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlInclude(typeof(BalanceSheetDocument))]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class taxDoc
    {
        private string versionField;

        private string nameField;

        private string cnNameField;

        public taxDoc()
        {
            this.versionField = "SW5001-2006";
        }

        [XmlAttribute]
        [DefaultValue("SW5001-2006")]
        public string version
        {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        [XmlAttribute]
        public string name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlAttribute]
        public string cnName
        {
            get { return this.cnNameField; }
            set { this.cnNameField = value; }
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [DesignerCategory("code")]
    [XmlType("cwbbJrqyYhlYwbw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetDocument : taxDoc
    {
        private BalanceSheetReport report;

        [XmlElement("cwbbjrqyyhlsbxx")]
        public BalanceSheetReport Report
        {
            get { return this.report; }
            set { this.report = value; }
        }

        public BalanceSheetDocument()
        {
            this.report = new BalanceSheetReport();
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [DesignerCategory("code")]
    [XmlType("cwbbJrqyYhl", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThrough]
    public class BalanceSheetReport
    {
        private ReportHead headField;

        private ReportBody bodyField;

        private string bodyAffixField;

        public ReportHead head
        {
            get { return this.headField; }
            set { this.headField = value; }
        }

        public ReportBody body
        {
            get { return this.bodyField; }
            set { this.bodyField = value; }
        }

        public string bodyAffix
        {
            get { return this.bodyAffixField; }
            set { this.bodyAffixField = value; }
        }

        public BalanceSheetReport()
        {
            this.headField = new ReportHead();
            this.bodyField = new ReportBody();
        }
    }

    [System.Serializable]
    [XmlType("cwbbJrqyYhlHead", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public class ReportHead
    {
        private cwbb2013PublicHead publicHeadField;

        private AcceptanceHead privateHeadField;

        public cwbb2013PublicHead publicHead
        {
            get { return this.publicHeadField; }
            set { this.publicHeadField = value; }
        }

        public AcceptanceHead privateHead
        {
            get { return this.privateHeadField; }
            set { this.privateHeadField = value; }
        }

        public ReportHead()
        {
            this.publicHeadField = new cwbb2013PublicHead();
            this.privateHeadField = new AcceptanceHead();
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public class cwbb2013PublicHead
    {
        private string taxpayerIdField;

        private string taxpayerNameField;

        private string fillDateField;

        private string reportPeriodField;

        [XmlElement("nsrsbh")]
        public string TaxpayerId
        {
            get { return this.taxpayerIdField; }
            set { this.taxpayerIdField = value; }
        }

        [XmlElement("nsrmc")]
        public string TaxpayerName
        {
            get { return this.taxpayerNameField; }
            set { this.taxpayerNameField = value; }
        }

        [XmlElement("tbrq")]
        public string FillDate
        {
            get { return this.fillDateField; }
            set { this.fillDateField = value; }
        }

        [XmlElement("bbsq")]
        public string ReportPeriod
        {
            get { return this.reportPeriodField; }
            set { this.reportPeriodField = value; }
        }

        public cwbb2013PublicHead()
        {
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [DesignerCategory("code")]
    [XmlType("cwbbJrqyYhlxx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ReportItems
    {
        private BalanceSheetItem[] balanceSheetItemsField;

        private IncomeStatementItem[] incomeStatementItemsField;

        private CashFlowItem[] cashFlowItemsField;

        private EquityChangeItem[] equityChangeItemsField;

        [XmlArray("zcfzb")]
        [XmlArrayItem("zcfzb_tbxx", IsNullable = false)]
        public BalanceSheetItem[] BalanceSheetItems
        {
            get { return this.balanceSheetItemsField; }
            set { this.balanceSheetItemsField = value; }
        }

        [XmlArray("lrb")]
        [XmlArrayItem("lrb_tbxx", IsNullable = false)]
        public IncomeStatementItem[] IncomeStatementItems
        {
            get { return this.incomeStatementItemsField; }
            set { this.incomeStatementItemsField = value; }
        }

        [XmlArray("xjllb")]
        [XmlArrayItem("xjllb_tbxx", IsNullable = false)]
        public CashFlowItem[] CashFlowItems
        {
            get { return this.cashFlowItemsField; }
            set { this.cashFlowItemsField = value; }
        }

        [XmlArray("syzqybdb")]
        [XmlArrayItem("syzqybdb_tbxx", IsNullable = false)]
        public EquityChangeItem[] EquityChangeItems
        {
            get { return this.equityChangeItemsField; }
            set { this.equityChangeItemsField = value; }
        }

        public ReportItems()
        {
        }
    }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public class BalanceSheetItem
    {
        private long itemLineNoField;

        private double endingBalanceField;

        private bool endingBalanceFieldSpecified;

        private double beginningBalanceField;

        private bool beginningBalanceFieldSpecified;

        [XmlElement("zcfzb_tblc")]
        public long ItemLineNo
        {
            get { return this.itemLineNoField; }
            set { this.itemLineNoField = value; }
        }

        [XmlElement("zcfzb_qmye")]
        public double EndingBalance
        {
            get { return this.endingBalanceField; }
            set { this.endingBalanceField = value; }
        }

        [XmlIgnore]
        public bool EndingBalanceSpecified
        {
            get { return this.endingBalanceFieldSpecified; }
            set { this.endingBalanceFieldSpecified = value; }
        }

        [XmlElement("zcfzb_ncye")]
        public double BeginningBalance
        {
            get { return this.beginningBalanceField; }
            set { this.beginningBalanceField = value; }
        }

        [XmlIgnore]
        public bool BeginningBalanceSpecified
        {
            get { return this.beginningBalanceFieldSpecified; }
            set { this.beginningBalanceFieldSpecified = value; }
        }

        public BalanceSheetItem()
        {
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    public class IncomeStatementItem
    {
        private long itemLineNoField;

        private double currentAmountField;

        private bool currentAmountFieldSpecified;

        private double lrb_snjeField;

        private bool lrb_snjeFieldSpecified;

        [XmlElement("lrb_tblc")]
        public long ItemLineNo
        {
            get { return this.itemLineNoField; }
            set { this.itemLineNoField = value; }
        }

        [XmlElement("lrb_bqje")]
        public double CurrentAmount
        {
            get { return this.currentAmountField; }
            set { this.currentAmountField = value; }
        }

        [XmlIgnore]
        public bool CurrentAmountSpecified
        {
            get { return this.currentAmountFieldSpecified; }
            set { this.currentAmountFieldSpecified = value; }
        }

        public double lrb_snje
        {
            get { return this.lrb_snjeField; }
            set { this.lrb_snjeField = value; }
        }

        [XmlIgnore]
        public bool lrb_snjeSpecified
        {
            get { return this.lrb_snjeFieldSpecified; }
            set { this.lrb_snjeFieldSpecified = value; }
        }

        public IncomeStatementItem()
        {
        }
    }

    [System.Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThrough]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public class CashFlowItem
    {
        private long itemLineNoField;

        private double currentAmountField;

        private bool currentAmountFieldSpecified;

        private double priorAmountField;

        private bool priorAmountFieldSpecified;

        [XmlElement("xjllb_tblc")]
        public long ItemLineNo
        {
            get { return this.itemLineNoField; }
            set { this.itemLineNoField = value; }
        }

        [XmlElement("xjllb_bqje")]
        public double CurrentAmount
        {
            get { return this.currentAmountField; }
            set { this.currentAmountField = value; }
        }

        [XmlIgnore]
        public bool CurrentAmountSpecified
        {
            get { return this.currentAmountFieldSpecified; }
            set { this.currentAmountFieldSpecified = value; }
        }

        [XmlElement("xjllb_snje")]
        public double PriorAmount
        {
            get { return this.priorAmountField; }
            set { this.priorAmountField = value; }
        }

        [XmlIgnore]
        public bool PriorAmountSpecified
        {
            get { return this.priorAmountFieldSpecified; }
            set { this.priorAmountFieldSpecified = value; }
        }

        public CashFlowItem()
        {
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [DesignerCategory("code")]
    public class EquityChangeItem
    {
        private long itemLineNoField;

        private double currentPaidInCapitalField;

        private bool currentPaidInCapitalFieldSpecified;

        private double currentCapitalReserveField;

        private bool currentCapitalReserveFieldSpecified;

        private double currentTreasuryStockField;

        private bool currentTreasuryStockFieldSpecified;

        private double currentSurplusReserveField;

        private bool currentSurplusReserveFieldSpecified;

        private double currentOtherComprehensiveIncomeField;

        private bool currentOtherComprehensiveIncomeFieldSpecified;

        private double currentUndistributedProfitField;

        private bool currentUndistributedProfitFieldSpecified;

        private double currentOtherEquityField;

        private bool currentOtherEquityFieldSpecified;

        private double currentShareholdersEquityField;

        private bool currentShareholdersEquityFieldSpecified;

        private double currentOwnersEquityTotalField;

        private bool currentOwnersEquityTotalFieldSpecified;

        private double snje_sszbField;

        private bool snje_sszbFieldSpecified;

        private double priorCapitalReserveField;

        private bool priorCapitalReserveFieldSpecified;

        private double priorTreasuryStockField;

        private bool priorTreasuryStockFieldSpecified;

        private double priorSurplusReserveField;

        private bool priorSurplusReserveFieldSpecified;

        private double priorOtherComprehensiveIncomeField;

        private bool priorOtherComprehensiveIncomeFieldSpecified;

        private double snje_wfplrField;

        private bool snje_wfplrFieldSpecified;

        private double snje_qtField;

        private bool snje_qtFieldSpecified;

        private double priorShareholdersEquityField;

        private bool priorShareholdersEquityFieldSpecified;

        private double priorOwnersEquityTotalField;

        private bool priorOwnersEquityTotalFieldSpecified;

        [XmlElement("syzqybdb_tblc")]
        public long ItemLineNo
        {
            get { return this.itemLineNoField; }
            set { this.itemLineNoField = value; }
        }

        [XmlElement("bnje_sszb")]
        public double CurrentPaidInCapital
        {
            get { return this.currentPaidInCapitalField; }
            set { this.currentPaidInCapitalField = value; }
        }

        [XmlIgnore]
        public bool CurrentPaidInCapitalSpecified
        {
            get { return this.currentPaidInCapitalFieldSpecified; }
            set { this.currentPaidInCapitalFieldSpecified = value; }
        }

        [XmlElement("bnje_zbgj")]
        public double CurrentCapitalReserve
        {
            get { return this.currentCapitalReserveField; }
            set { this.currentCapitalReserveField = value; }
        }

        [XmlIgnore]
        public bool CurrentCapitalReserveSpecified
        {
            get { return this.currentCapitalReserveFieldSpecified; }
            set { this.currentCapitalReserveFieldSpecified = value; }
        }

        [XmlElement("bnje_kcg")]
        public double CurrentTreasuryStock
        {
            get { return this.currentTreasuryStockField; }
            set { this.currentTreasuryStockField = value; }
        }

        [XmlIgnore]
        public bool CurrentTreasuryStockSpecified
        {
            get { return this.currentTreasuryStockFieldSpecified; }
            set { this.currentTreasuryStockFieldSpecified = value; }
        }

        [XmlElement("bnje_yygj")]
        public double CurrentSurplusReserve
        {
            get { return this.currentSurplusReserveField; }
            set { this.currentSurplusReserveField = value; }
        }

        [XmlIgnore]
        public bool CurrentSurplusReserveSpecified
        {
            get { return this.currentSurplusReserveFieldSpecified; }
            set { this.currentSurplusReserveFieldSpecified = value; }
        }

        [XmlElement("bnje_ybfxzb")]
        public double CurrentOtherComprehensiveIncome
        {
            get { return this.currentOtherComprehensiveIncomeField; }
            set { this.currentOtherComprehensiveIncomeField = value; }
        }

        [XmlIgnore]
        public bool CurrentOtherComprehensiveIncomeSpecified
        {
            get { return this.currentOtherComprehensiveIncomeFieldSpecified; }
            set { this.currentOtherComprehensiveIncomeFieldSpecified = value; }
        }

        [XmlElement("bnje_wfplr")]
        public double CurrentUndistributedProfit
        {
            get { return this.currentUndistributedProfitField; }
            set { this.currentUndistributedProfitField = value; }
        }

        [XmlIgnore]
        public bool CurrentUndistributedProfitSpecified
        {
            get { return this.currentUndistributedProfitFieldSpecified; }
            set { this.currentUndistributedProfitFieldSpecified = value; }
        }

        [XmlElement("bnje_qt")]
        public double CurrentOtherEquity
        {
            get { return this.currentOtherEquityField; }
            set { this.currentOtherEquityField = value; }
        }

        [XmlIgnore]
        public bool CurrentOtherEquitySpecified
        {
            get { return this.currentOtherEquityFieldSpecified; }
            set { this.currentOtherEquityFieldSpecified = value; }
        }

        [XmlElement("bnje_ssgdqy")]
        public double CurrentShareholdersEquity
        {
            get { return this.currentShareholdersEquityField; }
            set { this.currentShareholdersEquityField = value; }
        }

        [XmlIgnore]
        public bool CurrentShareholdersEquitySpecified
        {
            get { return this.currentShareholdersEquityFieldSpecified; }
            set { this.currentShareholdersEquityFieldSpecified = value; }
        }

        [XmlElement("bnje_syzqyhj")]
        public double CurrentOwnersEquityTotal
        {
            get { return this.currentOwnersEquityTotalField; }
            set { this.currentOwnersEquityTotalField = value; }
        }

        [XmlIgnore]
        public bool CurrentOwnersEquityTotalSpecified
        {
            get { return this.currentOwnersEquityTotalFieldSpecified; }
            set { this.currentOwnersEquityTotalFieldSpecified = value; }
        }

        public double snje_sszb
        {
            get { return this.snje_sszbField; }
            set { this.snje_sszbField = value; }
        }

        [XmlIgnore]
        public bool snje_sszbSpecified
        {
            get { return this.snje_sszbFieldSpecified; }
            set { this.snje_sszbFieldSpecified = value; }
        }

        [XmlElement("snje_zbgj")]
        public double PriorCapitalReserve
        {
            get { return this.priorCapitalReserveField; }
            set { this.priorCapitalReserveField = value; }
        }

        [XmlIgnore]
        public bool PriorCapitalReserveSpecified
        {
            get { return this.priorCapitalReserveFieldSpecified; }
            set { this.priorCapitalReserveFieldSpecified = value; }
        }

        [XmlElement("snje_kcg")]
        public double PriorTreasuryStock
        {
            get { return this.priorTreasuryStockField; }
            set { this.priorTreasuryStockField = value; }
        }

        [XmlIgnore]
        public bool PriorTreasuryStockSpecified
        {
            get { return this.priorTreasuryStockFieldSpecified; }
            set { this.priorTreasuryStockFieldSpecified = value; }
        }

        [XmlElement("snje_yygj")]
        public double PriorSurplusReserve
        {
            get { return this.priorSurplusReserveField; }
            set { this.priorSurplusReserveField = value; }
        }

        [XmlIgnore]
        public bool PriorSurplusReserveSpecified
        {
            get { return this.priorSurplusReserveFieldSpecified; }
            set { this.priorSurplusReserveFieldSpecified = value; }
        }

        [XmlElement("snje_ybfxzb")]
        public double PriorOtherComprehensiveIncome
        {
            get { return this.priorOtherComprehensiveIncomeField; }
            set { this.priorOtherComprehensiveIncomeField = value; }
        }

        [XmlIgnore]
        public bool PriorOtherComprehensiveIncomeSpecified
        {
            get { return this.priorOtherComprehensiveIncomeFieldSpecified; }
            set { this.priorOtherComprehensiveIncomeFieldSpecified = value; }
        }

        public double snje_wfplr
        {
            get { return this.snje_wfplrField; }
            set { this.snje_wfplrField = value; }
        }

        [XmlIgnore]
        public bool snje_wfplrSpecified
        {
            get { return this.snje_wfplrFieldSpecified; }
            set { this.snje_wfplrFieldSpecified = value; }
        }

        public double snje_qt
        {
            get { return this.snje_qtField; }
            set { this.snje_qtField = value; }
        }

        [XmlIgnore]
        public bool snje_qtSpecified
        {
            get { return this.snje_qtFieldSpecified; }
            set { this.snje_qtFieldSpecified = value; }
        }

        [XmlElement("snje_ssgdqy")]
        public double PriorShareholdersEquity
        {
            get { return this.priorShareholdersEquityField; }
            set { this.priorShareholdersEquityField = value; }
        }

        [XmlIgnore]
        public bool PriorShareholdersEquitySpecified
        {
            get { return this.priorShareholdersEquityFieldSpecified; }
            set { this.priorShareholdersEquityFieldSpecified = value; }
        }

        [XmlElement("snje_syzqyhj")]
        public double PriorOwnersEquityTotal
        {
            get { return this.priorOwnersEquityTotalField; }
            set { this.priorOwnersEquityTotalField = value; }
        }

        [XmlIgnore]
        public bool PriorOwnersEquityTotalSpecified
        {
            get { return this.priorOwnersEquityTotalFieldSpecified; }
            set { this.priorOwnersEquityTotalFieldSpecified = value; }
        }

        public EquityChangeItem()
        {
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType("cwbbJrqyYhlBody", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ReportBody
    {
        private ReportItems reportItemsBlockField;

        [XmlElement("jrqyyhlcwbbxx")]
        public ReportItems ReportItemsBlock
        {
            get { return this.reportItemsBlockField; }
            set { this.reportItemsBlockField = value; }
        }

        public ReportBody()
        {
            this.reportItemsBlockField = new ReportItems();
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType("cwbbJrqyYhlPrivateHead", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    public class AcceptanceHead
    {
        private string acceptingOfficerField;

        private string acceptanceDateField;

        private string acceptingTaxOfficeCodeField;

        private string acceptingTaxOfficeNameField;

        [XmlElement("slr")]
        public string AcceptingOfficer
        {
            get { return this.acceptingOfficerField; }
            set { this.acceptingOfficerField = value; }
        }

        [XmlElement("slrq")]
        public string AcceptanceDate
        {
            get { return this.acceptanceDateField; }
            set { this.acceptanceDateField = value; }
        }

        [XmlElement("slswjgDm")]
        public string AcceptingTaxOfficeCode
        {
            get { return this.acceptingTaxOfficeCodeField; }
            set { this.acceptingTaxOfficeCodeField = value; }
        }

        [XmlElement("slswjgMc")]
        public string AcceptingTaxOfficeName
        {
            get { return this.acceptingTaxOfficeNameField; }
            set { this.acceptingTaxOfficeNameField = value; }
        }

        public AcceptanceHead()
        {
        }
    }
}
