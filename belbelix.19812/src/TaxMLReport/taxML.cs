namespace belbelix._19812.TaxMLReport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportRoot))]
    public abstract partial class taxDoc {
        
        private string cnNameField;

        private string versionField = "SW5001-2006";

        private string nameField = "slSbbtjCwbb2013YbqyRequest";

        private string typeField = "slSbbtjCwbb2013YbqyRequest";
        
        public taxDoc() {
            this.versionField = "SW5001-2006";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("type")]
        public string DocumentType {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("SW5001-2006")]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string DocumentName {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqyYwbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public partial class ReportRoot : taxDoc {
        
        private ReportDocument cwbbybqysbxxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cwbbybqysbxx")]
        public ReportDocument Document {
            get {
                return this.cwbbybqysbxxField;
            }
            set {
                this.cwbbybqysbxxField = value;
            }
        }
        
        public ReportRoot() {
            this.cwbbybqysbxxField = new ReportDocument();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqy", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class ReportDocument {
        
        private ReportHead headField;
        
        private ReportBody bodyField;
        
        private string bodyAffixField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public ReportHead Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("body")]
        public ReportBody Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        /// <remarks/>
        public string bodyAffix {
            get {
                return this.bodyAffixField;
            }
            set {
                this.bodyAffixField = value;
            }
        }
        
        public ReportDocument() {
            this.headField = new ReportHead();
            this.bodyField = new ReportBody();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqyHead", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class ReportHead {
        
        private cwbb2013PublicHead publicHeadField;
        
        private cwbbYbqyPrivateHead privateHeadField;
        
        /// <remarks/>
        public cwbb2013PublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
        
        /// <remarks/>
        public cwbbYbqyPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
        
        public ReportHead() {
            this.publicHeadField = new cwbb2013PublicHead();
            this.privateHeadField = new cwbbYbqyPrivateHead();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class cwbb2013PublicHead {
        
        private string nsrsbhField;
        
        private string nsrmcField;
        
        private string tbrqField;
        
        private string bbsqField;
        
        private string bsqxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.nsrmcField;
            }
            set {
                this.nsrmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string FillingDate {
            get {
                return this.tbrqField;
            }
            set {
                this.tbrqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bbsq")]
        public string ReportPeriodStart {
            get {
                return this.bbsqField;
            }
            set {
                this.bbsqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bsqx")]
        public string ReportDeadline {
            get {
                return this.bsqxField;
            }
            set {
                this.bsqxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqyBody", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class ReportBody {
        
        private ReportItems ybqyCwbbxxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("YbqyCwbbxx")]
        public ReportItems Items {
            get {
                return this.ybqyCwbbxxField;
            }
            set {
                this.ybqyCwbbxxField = value;
            }
        }
        
        public ReportBody() {
            this.ybqyCwbbxxField = new ReportItems();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqyxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class ReportItems {
        
        private BalanceSheetItem[] zcfzbField;
        
        private IncomeStatementItem[] lrbField;
        
        private CashFlowItem[] xjllbField;
        
        private EquityChangeItem[] syzqybdbField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("zcfzb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("zcfzb_tbxx", IsNullable=false)]
        public BalanceSheetItem[] BalanceSheet {
            get {
                return this.zcfzbField;
            }
            set {
                this.zcfzbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("lrb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("lrb_tbxx", IsNullable=false)]
        public IncomeStatementItem[] IncomeStatement {
            get {
                return this.lrbField;
            }
            set {
                this.lrbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("xjllb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("xjllb_tbxx", IsNullable=false)]
        public CashFlowItem[] CashFlow {
            get {
                return this.xjllbField;
            }
            set {
                this.xjllbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("syzqybdb")]
        [System.Xml.Serialization.XmlArrayItemAttribute("syzqybdb_tbxx", IsNullable=false)]
        public EquityChangeItem[] EquityChanges {
            get {
                return this.syzqybdbField;
            }
            set {
                this.syzqybdbField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class BalanceSheetItem {
        
        private long zcfzb_tblcField;
        
        private double zcfzb_qmyeField;

        private bool zcfzb_qmyeFieldSpecified;
        
        private double zcfzb_ncyeField;
        
        private bool zcfzb_ncyeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zcfzb_tblc")]
        public long LineNumber {
            get {
                return this.zcfzb_tblcField;
            }
            set {
                this.zcfzb_tblcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zcfzb_qmye")]
        public double EndingBalance {
            get {
                return this.zcfzb_qmyeField;
            }
            set {
                this.zcfzb_qmyeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndingBalanceSpecified {
            get {
                return this.zcfzb_qmyeFieldSpecified;
            }
            set {
                this.zcfzb_qmyeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zcfzb_ncye")]
        public double OpeningBalance {
            get {
                return this.zcfzb_ncyeField;
            }
            set {
                this.zcfzb_ncyeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class IncomeStatementItem {
        
        private long lrb_tblcField;
        
        private double lrb_bnjeField;

        private bool lrb_bnjeFieldSpecified;
        
        private double lrb_snjeField;
        
        private bool lrb_snjeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lrb_tblc")]
        public long LineNumber {
            get {
                return this.lrb_tblcField;
            }
            set {
                this.lrb_tblcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lrb_bnje")]
        public double CurrentYearAmount {
            get {
                return this.lrb_bnjeField;
            }
            set {
                this.lrb_bnjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearAmountSpecified {
            get {
                return this.lrb_bnjeFieldSpecified;
            }
            set {
                this.lrb_bnjeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double lrb_snje {
            get {
                return this.lrb_snjeField;
            }
            set {
                this.lrb_snjeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class CashFlowItem {
        
        private long xjllb_tblcField;
        
        private double xjllb_bnjeField;

        private bool xjllb_bnjeFieldSpecified;
        
        private double xjllb_snjeField;
        
        private bool xjllb_snjeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjllb_tblc")]
        public long LineNumber {
            get {
                return this.xjllb_tblcField;
            }
            set {
                this.xjllb_tblcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjllb_bnje")]
        public double CurrentYearAmount {
            get {
                return this.xjllb_bnjeField;
            }
            set {
                this.xjllb_bnjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearAmountSpecified {
            get {
                return this.xjllb_bnjeFieldSpecified;
            }
            set {
                this.xjllb_bnjeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjllb_snje")]
        public double PriorYearAmount {
            get {
                return this.xjllb_snjeField;
            }
            set {
                this.xjllb_snjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearAmountSpecified {
            get {
                return this.xjllb_snjeFieldSpecified;
            }
            set {
                this.xjllb_snjeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class EquityChangeItem {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_tblc")]
        public long LineNumber {
            get {
                return this.syzqybdb_tblcField;
            }
            set {
                this.syzqybdb_tblcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_sszb")]
        public double CurrentYearPaidInCapital {
            get {
                return this.syzqybdb_bnje_sszbField;
            }
            set {
                this.syzqybdb_bnje_sszbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearPaidInCapitalSpecified {
            get {
                return this.syzqybdb_bnje_sszbFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_sszbFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_zbgj")]
        public double CurrentYearCapitalReserve {
            get {
                return this.syzqybdb_bnje_zbgjField;
            }
            set {
                this.syzqybdb_bnje_zbgjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearCapitalReserveSpecified {
            get {
                return this.syzqybdb_bnje_zbgjFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_zbgjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_kcg")]
        public double CurrentYearTreasuryStock {
            get {
                return this.syzqybdb_bnje_kcgField;
            }
            set {
                this.syzqybdb_bnje_kcgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearTreasuryStockSpecified {
            get {
                return this.syzqybdb_bnje_kcgFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_kcgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_yygj")]
        public double CurrentYearSurplusReserve {
            get {
                return this.syzqybdb_bnje_yygjField;
            }
            set {
                this.syzqybdb_bnje_yygjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearSurplusReserveSpecified {
            get {
                return this.syzqybdb_bnje_yygjFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_yygjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_wfplr")]
        public double CurrentYearUndistributedProfit {
            get {
                return this.syzqybdb_bnje_wfplrField;
            }
            set {
                this.syzqybdb_bnje_wfplrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearUndistributedProfitSpecified {
            get {
                return this.syzqybdb_bnje_wfplrFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_wfplrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_bnje_syzqyhj")]
        public double CurrentYearTotalEquity {
            get {
                return this.syzqybdb_bnje_syzqyhjField;
            }
            set {
                this.syzqybdb_bnje_syzqyhjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentYearTotalEquitySpecified {
            get {
                return this.syzqybdb_bnje_syzqyhjFieldSpecified;
            }
            set {
                this.syzqybdb_bnje_syzqyhjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_sszb")]
        public double PriorYearPaidInCapital {
            get {
                return this.syzqybdb_snje_sszbField;
            }
            set {
                this.syzqybdb_snje_sszbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearPaidInCapitalSpecified {
            get {
                return this.syzqybdb_snje_sszbFieldSpecified;
            }
            set {
                this.syzqybdb_snje_sszbFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_zbgj")]
        public double PriorYearCapitalReserve {
            get {
                return this.syzqybdb_snje_zbgjField;
            }
            set {
                this.syzqybdb_snje_zbgjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearCapitalReserveSpecified {
            get {
                return this.syzqybdb_snje_zbgjFieldSpecified;
            }
            set {
                this.syzqybdb_snje_zbgjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_kcg")]
        public double PriorYearTreasuryStock {
            get {
                return this.syzqybdb_snje_kcgField;
            }
            set {
                this.syzqybdb_snje_kcgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearTreasuryStockSpecified {
            get {
                return this.syzqybdb_snje_kcgFieldSpecified;
            }
            set {
                this.syzqybdb_snje_kcgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_yygj")]
        public double PriorYearSurplusReserve {
            get {
                return this.syzqybdb_snje_yygjField;
            }
            set {
                this.syzqybdb_snje_yygjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearSurplusReserveSpecified {
            get {
                return this.syzqybdb_snje_yygjFieldSpecified;
            }
            set {
                this.syzqybdb_snje_yygjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_wfplr")]
        public double PriorYearUndistributedProfit {
            get {
                return this.syzqybdb_snje_wfplrField;
            }
            set {
                this.syzqybdb_snje_wfplrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearUndistributedProfitSpecified {
            get {
                return this.syzqybdb_snje_wfplrFieldSpecified;
            }
            set {
                this.syzqybdb_snje_wfplrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqybdb_snje_syzqyhj")]
        public double PriorYearTotalEquity {
            get {
                return this.syzqybdb_snje_syzqyhjField;
            }
            set {
                this.syzqybdb_snje_syzqyhjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearTotalEquitySpecified {
            get {
                return this.syzqybdb_snje_syzqyhjFieldSpecified;
            }
            set {
                this.syzqybdb_snje_syzqyhjFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class cwbbYbqyPrivateHead {
        
        private string slrField;
        
        private string slrqField;
        
        private string slswjgDmField;
        
        private string slswjgMcField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slr")]
        public string AcceptingOfficer {
            get {
                return this.slrField;
            }
            set {
                this.slrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate {
            get {
                return this.slrqField;
            }
            set {
                this.slrqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slswjgDm")]
        public string AcceptingTaxOfficeCode {
            get {
                return this.slswjgDmField;
            }
            set {
                this.slswjgDmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slswjgMc")]
        public string AcceptingTaxOfficeName {
            get {
                return this.slswjgMcField;
            }
            set {
                this.slswjgMcField = value;
            }
        }
    }
}
