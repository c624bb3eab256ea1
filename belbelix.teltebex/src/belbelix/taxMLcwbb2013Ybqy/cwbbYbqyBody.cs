namespace belbelix.taxMLcwbb2013Ybqy {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class cwbbYbqyBody {
        
        private ReportEntries ybqyCwbbxxField;

        public cwbbYbqyBody() {
            this.ybqyCwbbxxField = new ReportEntries();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YbqyCwbbxx")]
        public ReportEntries Entries {
            get {
                return this.ybqyCwbbxxField;
            }
            set {
                this.ybqyCwbbxxField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqyxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class ReportEntries {
        
        private BalanceSheetRow[] zcfzbField;
        
        private IncomeStatementRow[] lrbField;
        
        private CashFlowRow[] xjllbField;
        
        private EquityChangeRow[] syzqybdbField;

        [System.Xml.Serialization.XmlArrayAttribute("zcfzb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("zcfzb_tbxx", IsNullable=false)]
        public BalanceSheetRow[] BalanceSheetRows {
            get {
                return this.zcfzbField;
            }
            set {
                this.zcfzbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("lrb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("lrb_tbxx", IsNullable=false)]
        public IncomeStatementRow[] IncomeStatementRows {
            get {
                return this.lrbField;
            }
            set {
                this.lrbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("xjllb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("xjllb_tbxx", IsNullable=false)]
        public CashFlowRow[] CashFlowRows {
            get {
                return this.xjllbField;
            }
            set {
                this.xjllbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("syzqybdb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("syzqybdb_tbxx", IsNullable=false)]
        public EquityChangeRow[] EquityChangeRows {
            get {
                return this.syzqybdbField;
            }
            set {
                this.syzqybdbField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class BalanceSheetRow {
        
        private long zcfzb_tblcField;
        
        private double zcfzb_qmyeField;
        
        private bool zcfzb_qmyeFieldSpecified;
        
        private double zcfzb_ncyeField;
        
        private bool zcfzb_ncyeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("zcfzb_tblc")]
        public long RowCode {
            get {
                return this.zcfzb_tblcField;
            }
            set {
                this.zcfzb_tblcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcfzb_qmye")]
        public double EndingBalance {
            get {
                return this.zcfzb_qmyeField;
            }
            set {
                this.zcfzb_qmyeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndingBalanceSpecified {
            get {
                return this.zcfzb_qmyeFieldSpecified;
            }
            set {
                this.zcfzb_qmyeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcfzb_ncye")]
        public double OpeningBalance {
            get {
                return this.zcfzb_ncyeField;
            }
            set {
                this.zcfzb_ncyeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpeningBalanceSpecified {
            get {
                return this.zcfzb_ncyeFieldSpecified;
            }
            set {
                this.zcfzb_ncyeFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class IncomeStatementRow {
        
        private long lrb_tblcField;
        
        private double lrb_bnjeField;
        
        private bool lrb_bnjeFieldSpecified;
        
        private double lrb_snjeField;
        
        private bool lrb_snjeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("lrb_tblc")]
        public long RowCode {
            get {
                return this.lrb_tblcField;
            }
            set {
                this.lrb_tblcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lrb_bnje")]
        public double CurrentPeriodAmount {
            get {
                return this.lrb_bnjeField;
            }
            set {
                this.lrb_bnjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentPeriodAmountSpecified {
            get {
                return this.lrb_bnjeFieldSpecified;
            }
            set {
                this.lrb_bnjeFieldSpecified = value;
            }
        }
        
        public double lrb_snje {
            get {
                return this.lrb_snjeField;
            }
            set {
                this.lrb_snjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lrb_snjeSpecified {
            get {
                return this.lrb_snjeFieldSpecified;
            }
            set {
                this.lrb_snjeFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class CashFlowRow {
        
        private long xjllb_tblcField;
        
        private double xjllb_bnjeField;
        
        private bool xjllb_bnjeFieldSpecified;
        
        private double xjllb_snjeField;
        
        private bool xjllb_snjeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("xjllb_tblc")]
        public long RowCode {
            get {
                return this.xjllb_tblcField;
            }
            set {
                this.xjllb_tblcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xjllb_bnje")]
        public double CurrentPeriodAmount {
            get {
                return this.xjllb_bnjeField;
            }
            set {
                this.xjllb_bnjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentPeriodAmountSpecified {
            get {
                return this.xjllb_bnjeFieldSpecified;
            }
            set {
                this.xjllb_bnjeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xjllb_snje")]
        public double PriorPeriodAmount {
            get {
                return this.xjllb_snjeField;
            }
            set {
                this.xjllb_snjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorPeriodAmountSpecified {
            get {
                return this.xjllb_snjeFieldSpecified;
            }
            set {
                this.xjllb_snjeFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class EquityChangeRow {
        
        private long syzqybdb_tblcField;
        
        private double syzqybdb_bnje_sszbField;
        
        private bool syzqybdb_bnje_sszbFieldSpecified;
        
        private double syzqybdb_bnje_zbgjField;
        
        private bool syzqybdb_bnje_zbgjFieldSpecified;
        
        private double syzqybdb_bnje_kcgField;
        
        private bool syzqybdb_bnje_kcgFieldSpecified;
        
        private double syzqybdb_bnje_yygjField;
        
        private bool syzqybdb_bnje_yygjFieldSpecified;
        
        private double syzqybdb_bnje_wfplrField;
        
        private bool syzqybdb_bnje_wfplrFieldSpecified;
        
        private double syzqybdb_bnje_syzqyhjField;
        
        private bool syzqybdb_bnje_syzqyhjFieldSpecified;
        
        private double syzqybdb_snje_sszbField;
        
        private bool syzqybdb_snje_sszbFieldSpecified;
        
        private double syzqybdb_snje_zbgjField;
        
        private bool syzqybdb_snje_zbgjFieldSpecified;
        
        private double syzqybdb_snje_kcgField;
        
        private bool syzqybdb_snje_kcgFieldSpecified;
        
        private double syzqybdb_snje_yygjField;
        
        private bool syzqybdb_snje_yygjFieldSpecified;
        
        private double syzqybdb_snje_wfplrField;
        
        private bool syzqybdb_snje_wfplrFieldSpecified;
        
        private double syzqybdb_snje_syzqyhjField;
        
        private bool syzqybdb_snje_syzqyhjFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_tblc")]
        public long RowCode {
            get {
                return this.syzqybdb_tblcField;
            }
            set {
                this.syzqybdb_tblcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_sszb")]
        public double CurrentPaidInCapital {
            get {
                return this.syzqybdb_bnje_sszbField;
            }
            set {
                this.syzqybdb_bnje_sszbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentPaidInCapitalSpecified {
            get {
                return this.syzqybdb_bnje_sszbFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_sszbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_zbgj")]
        public double CurrentCapitalReserve {
            get {
                return this.syzqybdb_bnje_zbgjField;
            }
            set {
                this.syzqybdb_bnje_zbgjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentCapitalReserveSpecified {
            get {
                return this.syzqybdb_bnje_zbgjFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_zbgjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_kcg")]
        public double CurrentTreasuryStock {
            get {
                return this.syzqybdb_bnje_kcgField;
            }
            set {
                this.syzqybdb_bnje_kcgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentTreasuryStockSpecified {
            get {
                return this.syzqybdb_bnje_kcgFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_kcgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_yygj")]
        public double CurrentSurplusReserve {
            get {
                return this.syzqybdb_bnje_yygjField;
            }
            set {
                this.syzqybdb_bnje_yygjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentSurplusReserveSpecified {
            get {
                return this.syzqybdb_bnje_yygjFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_yygjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_wfplr")]
        public double CurrentUndistributedProfit {
            get {
                return this.syzqybdb_bnje_wfplrField;
            }
            set {
                this.syzqybdb_bnje_wfplrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentUndistributedProfitSpecified {
            get {
                return this.syzqybdb_bnje_wfplrFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_wfplrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_syzqyhj")]
        public double CurrentOwnersEquityTotal {
            get {
                return this.syzqybdb_bnje_syzqyhjField;
            }
            set {
                this.syzqybdb_bnje_syzqyhjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentOwnersEquityTotalSpecified {
            get {
                return this.syzqybdb_bnje_syzqyhjFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_syzqyhjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_sszb")]
        public double PriorPaidInCapital {
            get {
                return this.syzqybdb_snje_sszbField;
            }
            set {
                this.syzqybdb_snje_sszbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorPaidInCapitalSpecified {
            get {
                return this.syzqybdb_snje_sszbFieldSpecified;
            }
            set {
                this.syzqybdb_snje_sszbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_zbgj")]
        public double PriorCapitalReserve {
            get {
                return this.syzqybdb_snje_zbgjField;
            }
            set {
                this.syzqybdb_snje_zbgjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorCapitalReserveSpecified {
            get {
                return this.syzqybdb_snje_zbgjFieldSpecified;
            }
            set {
                this.syzqybdb_snje_zbgjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_kcg")]
        public double PriorTreasuryStock {
            get {
                return this.syzqybdb_snje_kcgField;
            }
            set {
                this.syzqybdb_snje_kcgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorTreasuryStockSpecified {
            get {
                return this.syzqybdb_snje_kcgFieldSpecified;
            }
            set {
                this.syzqybdb_snje_kcgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_yygj")]
        public double PriorSurplusReserve {
            get {
                return this.syzqybdb_snje_yygjField;
            }
            set {
                this.syzqybdb_snje_yygjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorSurplusReserveSpecified {
            get {
                return this.syzqybdb_snje_yygjFieldSpecified;
            }
            set {
                this.syzqybdb_snje_yygjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_wfplr")]
        public double PriorUndistributedProfit {
            get {
                return this.syzqybdb_snje_wfplrField;
            }
            set {
                this.syzqybdb_snje_wfplrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorUndistributedProfitSpecified {
            get {
                return this.syzqybdb_snje_wfplrFieldSpecified;
            }
            set {
                this.syzqybdb_snje_wfplrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_syzqyhj")]
        public double PriorOwnersEquityTotal {
            get {
                return this.syzqybdb_snje_syzqyhjField;
            }
            set {
                this.syzqybdb_snje_syzqyhjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorOwnersEquityTotalSpecified {
            get {
                return this.syzqybdb_snje_syzqyhjFieldSpecified;
            }
            set {
                this.syzqybdb_snje_syzqyhjFieldSpecified = value;
            }
        }
    }
}
