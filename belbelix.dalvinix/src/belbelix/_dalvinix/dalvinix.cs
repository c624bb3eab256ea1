using System;
using System.Xml.Serialization;

namespace belbelix._dalvinix
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Runtime.CompilerServices.CompilerGenerated]
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("belbelix._dalvinix.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static byte[] _dalvinix {
            get {
                object obj = ResourceManager.GetObject("_dalvinix", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string _dalvinix1 {
            get {
                return ResourceManager.GetString("_dalvinix1", resourceCulture);
            }
        }
        
        internal static string A1 {
            get {
                return ResourceManager.GetString("A1", resourceCulture);
            }
        }
        
        internal static string C1 {
            get {
                return ResourceManager.GetString("C1", resourceCulture);
            }
        }
        
        internal static string FocusArea {
            get {
                return ResourceManager.GetString("FocusArea", resourceCulture);
            }
        }
        
        internal static string FocusCell {
            get {
                return ResourceManager.GetString("FocusCell", resourceCulture);
            }
        }
        
        internal static string JZSB {
            get {
                return ResourceManager.GetString("JZSB", resourceCulture);
            }
        }
        
        internal static string Note19807_1 {
            get {
                return ResourceManager.GetString("Note19807_1", resourceCulture);
            }
        }
        
        internal static string Note19807_2 {
            get {
                return ResourceManager.GetString("Note19807_2", resourceCulture);
            }
        }
        
        internal static string Note19807_3 {
            get {
                return ResourceManager.GetString("Note19807_3", resourceCulture);
            }
        }
        
        internal static string Note19807_4 {
            get {
                return ResourceManager.GetString("Note19807_4", resourceCulture);
            }
        }
        
        internal static string OrderStr {
            get {
                return ResourceManager.GetString("OrderStr", resourceCulture);
            }
        }
    }
}

namespace Belbelix.InsuranceReports
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsuranceReportMessage))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public abstract class taxDoc {
        
        private string versionField;
        
        private string nameField;
        
        private string cnNameField;

        public taxDoc() {
            this.versionField = "SW5001-2006";
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class InsuranceReportMessage : taxDoc {
        
        private InsuranceReport cwbbjrqybxlField;
        
        [System.Xml.Serialization.XmlElementAttribute("cwbbjrqybxl")]
        public InsuranceReport Report {
            get {
                return this.cwbbjrqybxlField;
            }
            set {
                this.cwbbjrqybxlField = value;
            }
        }
        
        public InsuranceReportMessage() {
            this.cwbbjrqybxlField = new InsuranceReport();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InsuranceReport {
        
        private ReportHead headField;
        
        private ReportBody bodyField;
        
        private string bodyAffixField;
        
        public ReportHead head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        public ReportBody body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        public string bodyAffix {
            get {
                return this.bodyAffixField;
            }
            set {
                this.bodyAffixField = value;
            }
        }
        
        public InsuranceReport() {
            this.headField = new ReportHead();
            this.bodyField = new ReportBody();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReportHead {
        
        private cwbb2013PublicHead publicHeadField;
        
        private PrivateHead privateHeadField;
        
        public cwbb2013PublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
        
        public PrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
        
        public ReportHead() {
            this.publicHeadField = new cwbb2013PublicHead();
            this.privateHeadField = new PrivateHead();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2013PublicHead {
        
        private string nsrsbhField;
        
        private string nsrmcField;
        
        private string tbrqField;
        
        private string bbsqField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.nsrmcField;
            }
            set {
                this.nsrmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string FillDate {
            get {
                return this.tbrqField;
            }
            set {
                this.tbrqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bbsq")]
        public string ReportPeriod {
            get {
                return this.bbsqField;
            }
            set {
                this.bbsqField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReportBody {
        
        private ReportTables jrqybxlCwbbxxField;
        
        [System.Xml.Serialization.XmlElementAttribute("jrqybxlCwbbxx")]
        public ReportTables Tables {
            get {
                return this.jrqybxlCwbbxxField;
            }
            set {
                this.jrqybxlCwbbxxField = value;
            }
        }
        
        public ReportBody() {
            this.jrqybxlCwbbxxField = new ReportTables();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReportTables {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetRow {
        
        private long tblcField;
        
        private double qmyeField;
        
        private bool qmyeFieldSpecified;
        
        private double ncyeField;
        
        private bool ncyeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("tblc")]
        public long TableCode {
            get {
                return this.tblcField;
            }
            set {
                this.tblcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmye")]
        public double EndBalance {
            get {
                return this.qmyeField;
            }
            set {
                this.qmyeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndBalanceSpecified {
            get {
                return this.qmyeFieldSpecified;
            }
            set {
                this.qmyeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncye")]
        public double BeginBalance {
            get {
                return this.ncyeField;
            }
            set {
                this.ncyeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginBalanceSpecified {
            get {
                return this.ncyeFieldSpecified;
            }
            set {
                this.ncyeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeStatementRow {
        
        private long tblcField;
        
        private double bqjeField;
        
        private bool bqjeFieldSpecified;
        
        private double snjeField;
        
        private bool snjeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("tblc")]
        public long TableCode {
            get {
                return this.tblcField;
            }
            set {
                this.tblcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqje")]
        public double CurrentAmount {
            get {
                return this.bqjeField;
            }
            set {
                this.bqjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentAmountSpecified {
            get {
                return this.bqjeFieldSpecified;
            }
            set {
                this.bqjeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("snje")]
        public double PriorAmount {
            get {
                return this.snjeField;
            }
            set {
                this.snjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAmountSpecified {
            get {
                return this.snjeFieldSpecified;
            }
            set {
                this.snjeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CashFlowRow {
        
        private long tblcField;
        
        private double bqjeField;
        
        private bool bqjeFieldSpecified;
        
        private double snjeField;
        
        private bool snjeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("tblc")]
        public long TableCode {
            get {
                return this.tblcField;
            }
            set {
                this.tblcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqje")]
        public double CurrentAmount {
            get {
                return this.bqjeField;
            }
            set {
                this.bqjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentAmountSpecified {
            get {
                return this.bqjeFieldSpecified;
            }
            set {
                this.bqjeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("snje")]
        public double PriorAmount {
            get {
                return this.snjeField;
            }
            set {
                this.snjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorAmountSpecified {
            get {
                return this.snjeFieldSpecified;
            }
            set {
                this.snjeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EquityChangeRow {
        
        private long tblcField;
        
        private double bn_sszbField;
        
        private bool bn_sszbFieldSpecified;
        
        private double bn_zbgjField;
        
        private bool bn_zbgjFieldSpecified;
        
        private double bn_j_kcgField;
        
        private bool bn_j_kcgFieldSpecified;
        
        private double bn_yygjField;
        
        private bool bn_yygjFieldSpecified;
        
        private double bn_ybfxzbField;
        
        private bool bn_ybfxzbFieldSpecified;
        
        private double bn_wfplrField;
        
        private bool bn_wfplrFieldSpecified;
        
        private double bn_qtField;
        
        private bool bn_qtFieldSpecified;
        
        private double bn_ssgtqyField;
        
        private bool bn_ssgtqyFieldSpecified;
        
        private double bn_syzqyhjField;
        
        private bool bn_syzqyhjFieldSpecified;
        
        private double sn_sszbField;
        
        private bool sn_sszbFieldSpecified;
        
        private double sn_zbgjField;
        
        private bool sn_zbgjFieldSpecified;
        
        private double sn_j_kcgField;
        
        private bool sn_j_kcgFieldSpecified;
        
        private double sn_yygjField;
        
        private bool sn_yygjFieldSpecified;
        
        private double sn_ybfxzbField;
        
        private bool sn_ybfxzbFieldSpecified;
        
        private double sn_wfplrField;
        
        private bool sn_wfplrFieldSpecified;
        
        private double sn_qtField;
        
        private bool sn_qtFieldSpecified;
        
        private double sn_ssgtqyField;
        
        private bool sn_ssgtqyFieldSpecified;
        
        private double sn_syzqyhjField;
        
        private bool sn_syzqyhjFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("tblc")]
        public long TableCode {
            get {
                return this.tblcField;
            }
            set {
                this.tblcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_sszb")]
        public double CurrentPaidInCapital {
            get {
                return this.bn_sszbField;
            }
            set {
                this.bn_sszbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentPaidInCapitalSpecified {
            get {
                return this.bn_sszbFieldSpecified;
            }
            set {
                this.bn_sszbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_zbgj")]
        public double CurrentCapitalReserve {
            get {
                return this.bn_zbgjField;
            }
            set {
                this.bn_zbgjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentCapitalReserveSpecified {
            get {
                return this.bn_zbgjFieldSpecified;
            }
            set {
                this.bn_zbgjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_j_kcg")]
        public double CurrentTreasuryStock {
            get {
                return this.bn_j_kcgField;
            }
            set {
                this.bn_j_kcgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentTreasuryStockSpecified {
            get {
                return this.bn_j_kcgFieldSpecified;
            }
            set {
                this.bn_j_kcgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_yygj")]
        public double CurrentSurplusReserve {
            get {
                return this.bn_yygjField;
            }
            set {
                this.bn_yygjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentSurplusReserveSpecified {
            get {
                return this.bn_yygjFieldSpecified;
            }
            set {
                this.bn_yygjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_ybfxzb")]
        public double CurrentGeneralRiskReserve {
            get {
                return this.bn_ybfxzbField;
            }
            set {
                this.bn_ybfxzbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentGeneralRiskReserveSpecified {
            get {
                return this.bn_ybfxzbFieldSpecified;
            }
            set {
                this.bn_ybfxzbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_wfplr")]
        public double CurrentUndistributedProfit {
            get {
                return this.bn_wfplrField;
            }
            set {
                this.bn_wfplrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentUndistributedProfitSpecified {
            get {
                return this.bn_wfplrFieldSpecified;
            }
            set {
                this.bn_wfplrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_qt")]
        public double CurrentOther {
            get {
                return this.bn_qtField;
            }
            set {
                this.bn_qtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentOtherSpecified {
            get {
                return this.bn_qtFieldSpecified;
            }
            set {
                this.bn_qtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_ssgtqy")]
        public double CurrentMinorityInterest {
            get {
                return this.bn_ssgtqyField;
            }
            set {
                this.bn_ssgtqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentMinorityInterestSpecified {
            get {
                return this.bn_ssgtqyFieldSpecified;
            }
            set {
                this.bn_ssgtqyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bn_syzqyhj")]
        public double CurrentTotalEquity {
            get {
                return this.bn_syzqyhjField;
            }
            set {
                this.bn_syzqyhjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentTotalEquitySpecified {
            get {
                return this.bn_syzqyhjFieldSpecified;
            }
            set {
                this.bn_syzqyhjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_sszb")]
        public double PriorPaidInCapital {
            get {
                return this.sn_sszbField;
            }
            set {
                this.sn_sszbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorPaidInCapitalSpecified {
            get {
                return this.sn_sszbFieldSpecified;
            }
            set {
                this.sn_sszbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_zbgj")]
        public double PriorCapitalReserve {
            get {
                return this.sn_zbgjField;
            }
            set {
                this.sn_zbgjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorCapitalReserveSpecified {
            get {
                return this.sn_zbgjFieldSpecified;
            }
            set {
                this.sn_zbgjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_j_kcg")]
        public double PriorTreasuryStock {
            get {
                return this.sn_j_kcgField;
            }
            set {
                this.sn_j_kcgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorTreasuryStockSpecified {
            get {
                return this.sn_j_kcgFieldSpecified;
            }
            set {
                this.sn_j_kcgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_yygj")]
        public double PriorSurplusReserve {
            get {
                return this.sn_yygjField;
            }
            set {
                this.sn_yygjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorSurplusReserveSpecified {
            get {
                return this.sn_yygjFieldSpecified;
            }
            set {
                this.sn_yygjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_ybfxzb")]
        public double PriorGeneralRiskReserve {
            get {
                return this.sn_ybfxzbField;
            }
            set {
                this.sn_ybfxzbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorGeneralRiskReserveSpecified {
            get {
                return this.sn_ybfxzbFieldSpecified;
            }
            set {
                this.sn_ybfxzbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_wfplr")]
        public double PriorUndistributedProfit {
            get {
                return this.sn_wfplrField;
            }
            set {
                this.sn_wfplrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorUndistributedProfitSpecified {
            get {
                return this.sn_wfplrFieldSpecified;
            }
            set {
                this.sn_wfplrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_qt")]
        public double PriorOther {
            get {
                return this.sn_qtField;
            }
            set {
                this.sn_qtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorOtherSpecified {
            get {
                return this.sn_qtFieldSpecified;
            }
            set {
                this.sn_qtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_ssgtqy")]
        public double PriorMinorityInterest {
            get {
                return this.sn_ssgtqyField;
            }
            set {
                this.sn_ssgtqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorMinorityInterestSpecified {
            get {
                return this.sn_ssgtqyFieldSpecified;
            }
            set {
                this.sn_ssgtqyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sn_syzqyhj")]
        public double PriorTotalEquity {
            get {
                return this.sn_syzqyhjField;
            }
            set {
                this.sn_syzqyhjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorTotalEquitySpecified {
            get {
                return this.sn_syzqyhjFieldSpecified;
            }
            set {
                this.sn_syzqyhjFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PrivateHead {
        
        private string slrField;
        
        private string slrqField;
        
        private string slswjgDmField;
        
        private string slswjgMcField;
        
        [System.Xml.Serialization.XmlElementAttribute("slr")]
        public string Acceptor {
            get {
                return this.slrField;
            }
            set {
                this.slrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate {
            get {
                return this.slrqField;
            }
            set {
                this.slrqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slswjgDm")]
        public string TaxOfficeCode {
            get {
                return this.slswjgDmField;
            }
            set {
                this.slswjgDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slswjgMc")]
        public string TaxOfficeName {
            get {
                return this.slswjgMcField;
            }
            set {
                this.slswjgMcField = value;
            }
        }
    }
}

namespace belbelix._dalvinix._001
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1Point0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb2013BxyZcfzb")]
        BalanceSheetCode,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnumAttribute("资产负债表（保险业财务报表）")]
        资产负债表保险业财务报表,
    }
}

namespace belbelix._dalvinix._002
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1Point0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb2013BxyLrb")]
        IncomeStatementCode,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnumAttribute("利润表（保险业财务报表）")]
        利润表保险业财务报表,
    }
}

namespace belbelix._dalvinix._003
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1Point0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb2013BxyXjllb")]
        CashFlowCode,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnumAttribute("现金流量表（保险业财务报表）")]
        现金流量表保险业财务报表,
    }
}

namespace belbelix._dalvinix._004
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1Point0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb2013BxySyzqybdb")]
        EquityChangeCode,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        [System.Xml.Serialization.XmlEnumAttribute("所有者权益变动表（保险业财务报表）")]
        所有者权益变动表保险业财务报表,
    }
}
