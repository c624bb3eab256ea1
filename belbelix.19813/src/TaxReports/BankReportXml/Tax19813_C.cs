namespace TaxReports.BankReportXml
{
    using System.Xml.Serialization;

    /// <summary>
    ///Schema文档，通过XSD.EXE工具创建 
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(BankReportDocument))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract class taxDoc
    {
        private string versionField;

        private string nameField = "slSbbtjCwbb2013YhlRequest";

        private string cnNameField = "String";

        private string typeField = "slSbbtjCwbb2013YhlRequest";

        public taxDoc()
        {
            this.versionField = "SW5001-2006";
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string cnName
        {
            get
            {
                return this.cnNameField;
            }
            set
            {
                this.cnNameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlRoot("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="cwbbJrqyYhlYwbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BankReportDocument : taxDoc
    {
        private BankReport cwbbJrqyYhlField;

        public BankReportDocument()
        {
            this.cwbbJrqyYhlField = new BankReport();
        }

        /// <remarks/>
        [XmlElementAttribute("cwbbjrqyyhlsbxx")]
        public BankReport Report
        {
            get
            {
                return this.cwbbJrqyYhlField;
            }
            set
            {
                this.cwbbJrqyYhlField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="cwbbJrqyYhl", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class BankReport
    {
        private BankReportHead headField;

        private BankReportBody bodyField;

        private string bodyAffixField;

        public BankReport()
        {
            this.headField = new BankReportHead();
            this.bodyField = new BankReportBody();
        }

        /// <remarks/>
        public BankReportHead head
        {
            get
            {
                return this.headField;
            }
            set
            {
                this.headField = value;
            }
        }

        /// <remarks/>
        public BankReportBody body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }

        /// <remarks/>
        public string bodyAffix
        {
            get
            {
                return this.bodyAffixField;
            }
            set
            {
                this.bodyAffixField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="cwbbJrqyYhlHead", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BankReportHead
    {
        private cwbb2013PublicHead publicHeadField;

        private BankReportPrivateHead privateHeadField;

        public BankReportHead()
        {
            this.publicHeadField = new cwbb2013PublicHead();
            this.privateHeadField = new BankReportPrivateHead();
        }

        /// <remarks/>
        public cwbb2013PublicHead publicHead
        {
            get
            {
                return this.publicHeadField;
            }
            set
            {
                this.publicHeadField = value;
            }
        }

        /// <remarks/>
        public BankReportPrivateHead privateHead
        {
            get
            {
                return this.privateHeadField;
            }
            set
            {
                this.privateHeadField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class cwbb2013PublicHead
    {
        private string nsrsbhField;

        private string nsrmcField;

        private string tbrqField;

        private string bbsqField;

        private string bsqxField;

        /// <remarks/>
        [XmlElementAttribute("nsrsbh")]
        public string TaxpayerId
        {
            get
            {
                return this.nsrsbhField;
            }
            set
            {
                this.nsrsbhField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("nsrmc")]
        public string TaxpayerName
        {
            get
            {
                return this.nsrmcField;
            }
            set
            {
                this.nsrmcField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("tbrq")]
        public string FillDate
        {
            get
            {
                return this.tbrqField;
            }
            set
            {
                this.tbrqField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bbsq")]
        public string ReportPeriod
        {
            get
            {
                return this.bbsqField;
            }
            set
            {
                this.bbsqField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bsqx")]
        public string PeriodEnd
        {
            get
            {
                return this.bsqxField;
            }
            set
            {
                this.bsqxField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="cwbbJrqyYhlxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BankReportData
    {
        private BalanceSheetItem[] zcfzbField;

        private IncomeStatementItem[] lrbField;

        private CashFlowItem[] xjllbField;

        private EquityChangeItem[] syzqybdbField;

        /// <remarks/>
        [XmlArrayAttribute("zcfzb")]
        [XmlArrayItemAttribute("zcfzb_tbxx", IsNullable=false)]
        public BalanceSheetItem[] BalanceSheetRows
        {
            get
            {
                return this.zcfzbField;
            }
            set
            {
                this.zcfzbField = value;
            }
        }

        /// <remarks/>
        [XmlArrayAttribute("lrb")]
        [XmlArrayItemAttribute("lrb_tbxx", IsNullable=false)]
        public IncomeStatementItem[] IncomeStatementRows
        {
            get
            {
                return this.lrbField;
            }
            set
            {
                this.lrbField = value;
            }
        }

        /// <remarks/>
        [XmlArrayAttribute("xjllb")]
        [XmlArrayItemAttribute("xjllb_tbxx", IsNullable=false)]
        public CashFlowItem[] CashFlowRows
        {
            get
            {
                return this.xjllbField;
            }
            set
            {
                this.xjllbField = value;
            }
        }

        /// <remarks/>
        [XmlArrayAttribute("syzqybdb")]
        [XmlArrayItemAttribute("syzqybdb_tbxx", IsNullable=false)]
        public EquityChangeItem[] EquityChangesRows
        {
            get
            {
                return this.syzqybdbField;
            }
            set
            {
                this.syzqybdbField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BalanceSheetItem
    {
        private long zcfzb_tblcField;

        private double zcfzb_qmyeField;

        private bool zcfzb_qmyeFieldSpecified;

        private double zcfzb_ncyeField;

        private bool zcfzb_ncyeFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute("zcfzb_tblc")]
        public long LineCode
        {
            get
            {
                return this.zcfzb_tblcField;
            }
            set
            {
                this.zcfzb_tblcField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("zcfzb_qmye")]
        public double EndingBalance
        {
            get
            {
                return this.zcfzb_qmyeField;
            }
            set
            {
                this.zcfzb_qmyeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EndingBalanceSpecified
        {
            get
            {
                return this.zcfzb_qmyeFieldSpecified;
            }
            set
            {
                this.zcfzb_qmyeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("zcfzb_ncye")]
        public double OpeningBalance
        {
            get
            {
                return this.zcfzb_ncyeField;
            }
            set
            {
                this.zcfzb_ncyeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool OpeningBalanceSpecified
        {
            get
            {
                return this.zcfzb_ncyeFieldSpecified;
            }
            set
            {
                this.zcfzb_ncyeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IncomeStatementItem
    {
        private long lrb_tblcField;

        private double lrb_bqjeField;

        private bool lrb_bqjeFieldSpecified;

        private double lrb_snjeField;

        private bool lrb_snjeFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute("lrb_tblc")]
        public long LineCode
        {
            get
            {
                return this.lrb_tblcField;
            }
            set
            {
                this.lrb_tblcField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("lrb_bqje")]
        public double CurrentPeriodAmount
        {
            get
            {
                return this.lrb_bqjeField;
            }
            set
            {
                this.lrb_bqjeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentPeriodAmountSpecified
        {
            get
            {
                return this.lrb_bqjeFieldSpecified;
            }
            set
            {
                this.lrb_bqjeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double lrb_snje
        {
            get
            {
                return this.lrb_snjeField;
            }
            set
            {
                this.lrb_snjeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool lrb_snjeSpecified
        {
            get
            {
                return this.lrb_snjeFieldSpecified;
            }
            set
            {
                this.lrb_snjeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class CashFlowItem
    {
        private long xjllb_tblcField;

        private double xjllb_bqjeField;

        private bool xjllb_bqjeFieldSpecified;

        private double xjllb_snjeField;

        private bool xjllb_snjeFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute("xjllb_tblc")]
        public long LineCode
        {
            get
            {
                return this.xjllb_tblcField;
            }
            set
            {
                this.xjllb_tblcField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("xjllb_bqje")]
        public double CurrentPeriodAmount
        {
            get
            {
                return this.xjllb_bqjeField;
            }
            set
            {
                this.xjllb_bqjeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentPeriodAmountSpecified
        {
            get
            {
                return this.xjllb_bqjeFieldSpecified;
            }
            set
            {
                this.xjllb_bqjeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("xjllb_snje")]
        public double PriorPeriodAmount
        {
            get
            {
                return this.xjllb_snjeField;
            }
            set
            {
                this.xjllb_snjeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PriorPeriodAmountSpecified
        {
            get
            {
                return this.xjllb_snjeFieldSpecified;
            }
            set
            {
                this.xjllb_snjeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EquityChangeItem
    {
        private long syzqybdb_tblcField;

        private double bnje_sszbField;

        private bool bnje_sszbFieldSpecified;

        private double bnje_zbgjField;

        private bool bnje_zbgjFieldSpecified;

        private double bnje_kcgField;

        private bool bnje_kcgFieldSpecified;

        private double bnje_yygjField;

        private bool bnje_yygjFieldSpecified;

        private double bnje_ybfxzbField;

        private bool bnje_ybfxzbFieldSpecified;

        private double bnje_wfplrField;

        private bool bnje_wfplrFieldSpecified;

        private double bnje_qtField;

        private bool bnje_qtFieldSpecified;

        private double bnje_ssgdqyField;

        private bool bnje_ssgdqyFieldSpecified;

        private double bnje_syzqyhjField;

        private bool bnje_syzqyhjFieldSpecified;

        private double snje_sszbField;

        private bool snje_sszbFieldSpecified;

        private double snje_zbgjField;

        private bool snje_zbgjFieldSpecified;

        private double snje_kcgField;

        private bool snje_kcgFieldSpecified;

        private double snje_yygjField;

        private bool snje_yygjFieldSpecified;

        private double snje_ybfxzbField;

        private bool snje_ybfxzbFieldSpecified;

        private double snje_wfplrField;

        private bool snje_wfplrFieldSpecified;

        private double snje_qtField;

        private bool snje_qtFieldSpecified;

        private double snje_ssgdqyField;

        private bool snje_ssgdqyFieldSpecified;

        private double snje_syzqyhjField;

        private bool snje_syzqyhjFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute("syzqybdb_tblc")]
        public long LineCode
        {
            get
            {
                return this.syzqybdb_tblcField;
            }
            set
            {
                this.syzqybdb_tblcField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_sszb")]
        public double CurrentPaidInCapital
        {
            get
            {
                return this.bnje_sszbField;
            }
            set
            {
                this.bnje_sszbField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentPaidInCapitalSpecified
        {
            get
            {
                return this.bnje_sszbFieldSpecified;
            }
            set
            {
                this.bnje_sszbFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_zbgj")]
        public double CurrentCapitalReserve
        {
            get
            {
                return this.bnje_zbgjField;
            }
            set
            {
                this.bnje_zbgjField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentCapitalReserveSpecified
        {
            get
            {
                return this.bnje_zbgjFieldSpecified;
            }
            set
            {
                this.bnje_zbgjFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_kcg")]
        public double CurrentTreasuryStock
        {
            get
            {
                return this.bnje_kcgField;
            }
            set
            {
                this.bnje_kcgField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentTreasuryStockSpecified
        {
            get
            {
                return this.bnje_kcgFieldSpecified;
            }
            set
            {
                this.bnje_kcgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_yygj")]
        public double CurrentSurplusReserve
        {
            get
            {
                return this.bnje_yygjField;
            }
            set
            {
                this.bnje_yygjField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentSurplusReserveSpecified
        {
            get
            {
                return this.bnje_yygjFieldSpecified;
            }
            set
            {
                this.bnje_yygjFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_ybfxzb")]
        public double CurrentGeneralRiskReserve
        {
            get
            {
                return this.bnje_ybfxzbField;
            }
            set
            {
                this.bnje_ybfxzbField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentGeneralRiskReserveSpecified
        {
            get
            {
                return this.bnje_ybfxzbFieldSpecified;
            }
            set
            {
                this.bnje_ybfxzbFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_wfplr")]
        public double CurrentUndistributedProfit
        {
            get
            {
                return this.bnje_wfplrField;
            }
            set
            {
                this.bnje_wfplrField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentUndistributedProfitSpecified
        {
            get
            {
                return this.bnje_wfplrFieldSpecified;
            }
            set
            {
                this.bnje_wfplrFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_qt")]
        public double CurrentOther
        {
            get
            {
                return this.bnje_qtField;
            }
            set
            {
                this.bnje_qtField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentOtherSpecified
        {
            get
            {
                return this.bnje_qtFieldSpecified;
            }
            set
            {
                this.bnje_qtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_ssgdqy")]
        public double CurrentMinorityInterests
        {
            get
            {
                return this.bnje_ssgdqyField;
            }
            set
            {
                this.bnje_ssgdqyField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentMinorityInterestsSpecified
        {
            get
            {
                return this.bnje_ssgdqyFieldSpecified;
            }
            set
            {
                this.bnje_ssgdqyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("bnje_syzqyhj")]
        public double CurrentTotalEquity
        {
            get
            {
                return this.bnje_syzqyhjField;
            }
            set
            {
                this.bnje_syzqyhjField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CurrentTotalEquitySpecified
        {
            get
            {
                return this.bnje_syzqyhjFieldSpecified;
            }
            set
            {
                this.bnje_syzqyhjFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double snje_sszb
        {
            get
            {
                return this.snje_sszbField;
            }
            set
            {
                this.snje_sszbField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool snje_sszbSpecified
        {
            get
            {
                return this.snje_sszbFieldSpecified;
            }
            set
            {
                this.snje_sszbFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("snje_zbgj")]
        public double PriorCapitalReserve
        {
            get
            {
                return this.snje_zbgjField;
            }
            set
            {
                this.snje_zbgjField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PriorCapitalReserveSpecified
        {
            get
            {
                return this.snje_zbgjFieldSpecified;
            }
            set
            {
                this.snje_zbgjFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("snje_kcg")]
        public double PriorTreasuryStock
        {
            get
            {
                return this.snje_kcgField;
            }
            set
            {
                this.snje_kcgField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PriorTreasuryStockSpecified
        {
            get
            {
                return this.snje_kcgFieldSpecified;
            }
            set
            {
                this.snje_kcgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("snje_yygj")]
        public double PriorSurplusReserve
        {
            get
            {
                return this.snje_yygjField;
            }
            set
            {
                this.snje_yygjField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PriorSurplusReserveSpecified
        {
            get
            {
                return this.snje_yygjFieldSpecified;
            }
            set
            {
                this.snje_yygjFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("snje_ybfxzb")]
        public double PriorGeneralRiskReserve
        {
            get
            {
                return this.snje_ybfxzbField;
            }
            set
            {
                this.snje_ybfxzbField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PriorGeneralRiskReserveSpecified
        {
            get
            {
                return this.snje_ybfxzbFieldSpecified;
            }
            set
            {
                this.snje_ybfxzbFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double snje_wfplr
        {
            get
            {
                return this.snje_wfplrField;
            }
            set
            {
                this.snje_wfplrField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool snje_wfplrSpecified
        {
            get
            {
                return this.snje_wfplrFieldSpecified;
            }
            set
            {
                this.snje_wfplrFieldSpecified = value;
            }
        }

        /// <remarks/>
        public double snje_qt
        {
            get
            {
                return this.snje_qtField;
            }
            set
            {
                this.snje_qtField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool snje_qtSpecified
        {
            get
            {
                return this.snje_qtFieldSpecified;
            }
            set
            {
                this.snje_qtFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("snje_ssgdqy")]
        public double PriorMinorityInterests
        {
            get
            {
                return this.snje_ssgdqyField;
            }
            set
            {
                this.snje_ssgdqyField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PriorMinorityInterestsSpecified
        {
            get
            {
                return this.snje_ssgdqyFieldSpecified;
            }
            set
            {
                this.snje_ssgdqyFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("snje_syzqyhj")]
        public double PriorTotalEquity
        {
            get
            {
                return this.snje_syzqyhjField;
            }
            set
            {
                this.snje_syzqyhjField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PriorTotalEquitySpecified
        {
            get
            {
                return this.snje_syzqyhjFieldSpecified;
            }
            set
            {
                this.snje_syzqyhjFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(TypeName="cwbbJrqyYhlBody", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BankReportBody
    {
        private BankReportData jrqyyhlcwbbxxField;

        public BankReportBody()
        {
            this.jrqyyhlcwbbxxField = new BankReportData();
        }

        /// <remarks/>
        [XmlElementAttribute("jrqyyhlcwbbxx")]
        public BankReportData FinancialStatements
        {
            get
            {
                return this.jrqyyhlcwbbxxField;
            }
            set
            {
                this.jrqyyhlcwbbxxField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="cwbbJrqyYhlPrivateHead", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BankReportPrivateHead
    {
        private string slrField;

        private string slrqField;

        private string slswjgDmField;

        private string slswjgMcField;

        /// <remarks/>
        [XmlElementAttribute("slr")]
        public string Acceptor
        {
            get
            {
                return this.slrField;
            }
            set
            {
                this.slrField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("slrq")]
        public string AcceptDate
        {
            get
            {
                return this.slrqField;
            }
            set
            {
                this.slrqField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("slswjgDm")]
        public string TaxOfficeCode
        {
            get
            {
                return this.slswjgDmField;
            }
            set
            {
                this.slswjgDmField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("slswjgMc")]
        public string TaxOfficeName
        {
            get
            {
                return this.slswjgMcField;
            }
            set
            {
                this.slswjgMcField = value;
            }
        }
    }
}
