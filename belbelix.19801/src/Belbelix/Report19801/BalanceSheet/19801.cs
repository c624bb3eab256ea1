using System;
using belbelix.Model;

#region 申报表 XML 模型
namespace Belbelix.Report19801.BalanceSheet
{
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BalanceSheetRequest))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract partial class taxDoc
    {

        private string versionField;

        private string nameField;

        private string cnNameField;

        public taxDoc()
        {
            this.versionField = "2.0";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("2.0")]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zcfzbLcxxReq", Namespace = "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BalanceItemRequest
    {

        private long fblcField;

        private double ncsField;

        private double qmsField;

        public BalanceItemRequest()
        {
            this.ncsField = 0D;
            this.qmsField = 0D;
        }

        [System.Xml.Serialization.XmlElementAttribute("fblc")]
        public long RowNumber
        {
            get
            {
                return this.fblcField;
            }
            set
            {
                this.fblcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ncs")]
        public double OpeningBalance
        {
            get
            {
                return this.ncsField;
            }
            set
            {
                this.ncsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qms")]
        public double EndingBalance
        {
            get
            {
                return this.qmsField;
            }
            set
            {
                this.qmsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zcfzbBodyReq", Namespace = "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public partial class BalanceBodyRequest
    {

        private BalanceItemRequest[] zcField;

        private BalanceItemRequest[] syzqyField;

        [System.Xml.Serialization.XmlElementAttribute("zc")]
        public BalanceItemRequest[] Assets
        {
            get
            {
                return this.zcField;
            }
            set
            {
                this.zcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("syzqy")]
        public BalanceItemRequest[] OwnersEquity
        {
            get
            {
                return this.syzqyField;
            }
            set
            {
                this.syzqyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "rqfw", Namespace = "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PeriodRange
    {

        private string rqQField;

        private string rqZField;

        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string PeriodStart
        {
            get
            {
                return this.rqQField;
            }
            set
            {
                this.rqQField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string PeriodEnd
        {
            get
            {
                return this.rqZField;
            }
            set
            {
                this.rqZField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ZCFZB", Namespace = "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    public partial class BalanceSheetRequest : taxDoc
    {

        private sbbPublicHead headField;

        private BalanceBodyRequest bodyField;

        public sbbPublicHead head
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

        public BalanceBodyRequest body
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
    }
}

namespace belbelix._19801.BalanceSheet
{

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BalanceSheetReport
    {

        private BalanceSheetHead hEADField;

        private BalanceSheetBody bODYField;

        private string nAMEField;

        private string cNNAMEField;

        private string vERSIONField;

        private string cRCField;

        public BalanceSheetReport()
        {
            this.hEADField = new BalanceSheetHead();
            this.bODYField = new BalanceSheetBody();
        }

        public BalanceSheetHead HEAD
        {
            get
            {
                return this.hEADField;
            }
            set
            {
                this.hEADField = value;
            }
        }

        public BalanceSheetBody BODY
        {
            get
            {
                return this.bODYField;
            }
            set
            {
                this.bODYField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CNNAME
        {
            get
            {
                return this.cNNAMEField;
            }
            set
            {
                this.cNNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VERSION
        {
            get
            {
                return this.vERSIONField;
            }
            set
            {
                this.vERSIONField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("CRC")]
        public string Checksum
        {
            get
            {
                return this.cRCField;
            }
            set
            {
                this.cRCField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BalanceSheetHead
    {
        private string nSRSBHField;
        private string sSSQ_QField;
        private string sSSQ_ZField;
        private string tBRQField;
        private string bZDWField;

        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId
        {
            get
            {
                return this.nSRSBHField;
            }
            set
            {
                this.nSRSBHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SSSQ_Q")]
        public string TaxPeriodStart
        {
            get
            {
                return this.sSSQ_QField;
            }
            set
            {
                this.sSSQ_QField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SSSQ_Z")]
        public string TaxPeriodEnd
        {
            get
            {
                return this.sSSQ_ZField;
            }
            set
            {
                this.sSSQ_ZField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TBRQ")]
        public string FilingDate
        {
            get
            {
                return this.tBRQField;
            }
            set
            {
                this.tBRQField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BZDW")]
        public string CurrencyUnit
        {
            get
            {
                return this.bZDWField;
            }
            set
            {
                this.bZDWField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BalanceSheetBody
    {
        private AssetSection sB_ZCFZB_ZCField;
        private LiabilityEquitySection sB_ZCFZB_FZHSYZQYField;

        public BalanceSheetBody()
        {
            this.sB_ZCFZB_ZCField = new AssetSection();
            this.sB_ZCFZB_FZHSYZQYField = new LiabilityEquitySection();
        }

        [System.Xml.Serialization.XmlElementAttribute("SB_ZCFZB_ZC")]
        public AssetSection AssetsSection
        {
            get
            {
                return this.sB_ZCFZB_ZCField;
            }
            set
            {
                this.sB_ZCFZB_ZCField = value;
            }
        }


        [System.Xml.Serialization.XmlElementAttribute("SB_ZCFZB_FZHSYZQY")]
        public LiabilityEquitySection LiabilitiesSection
        {
            get
            {
                return this.sB_ZCFZB_FZHSYZQYField;
            }
            set
            {
                this.sB_ZCFZB_FZHSYZQYField = value;
            }
        }
    }
}

namespace Belbelix.Report19801.CashFlowForm
{

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CashFlowReport
    {
        private CashFlowHead hEADField;
        private CashFlowBody bODYField;
        private string nAMEField;
        private string cNNAMEField;
        private string vERSIONField;
        private string cRCField;

        public CashFlowHead HEAD
        {
            get
            {
                return this.hEADField;
            }
            set
            {
                this.hEADField = value;
            }
        }

        public CashFlowBody BODY
        {
            get
            {
                return this.bODYField;
            }
            set
            {
                this.bODYField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CNNAME
        {
            get
            {
                return this.cNNAMEField;
            }
            set
            {
                this.cNNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VERSION
        {
            get
            {
                return this.vERSIONField;
            }
            set
            {
                this.vERSIONField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("CRC")]
        public string Checksum
        {
            get
            {
                return this.cRCField;
            }
            set
            {
                this.cRCField = value;
            }
        }

        public CashFlowReport()
        {
            this.hEADField = new CashFlowHead();
            this.bODYField = new CashFlowBody();
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CashFlowHead
    {

        private string nSRSBHField;

        private string sSSQ_QField;

        private string sSSQ_ZField;

        private string tBRQField;

        private string bZDWField;

        private string ndField;

        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId
        {
            get
            {
                return this.nSRSBHField;
            }
            set
            {
                this.nSRSBHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SSSQ_Q")]
        public string TaxPeriodStart
        {
            get
            {
                return this.sSSQ_QField;
            }
            set
            {
                this.sSSQ_QField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SSSQ_Z")]
        public string TaxPeriodEnd
        {
            get
            {
                return this.sSSQ_ZField;
            }
            set
            {
                this.sSSQ_ZField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TBRQ")]
        public string FilingDate
        {
            get
            {
                return this.tBRQField;
            }
            set
            {
                this.tBRQField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BZDW")]
        public string CurrencyUnit
        {
            get
            {
                return this.bZDWField;
            }
            set
            {
                this.bZDWField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ND")]
        public string Year
        {
            get
            {
                return this.ndField;
            }
            set
            {
                this.ndField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CashFlowBody
    {

        private CashFlowItems sB_XJLLBField;

        public CashFlowBody()
        {
            this.sB_XJLLBField = new CashFlowItems();
        }

        [System.Xml.Serialization.XmlElementAttribute("SB_XJLLB")]
        public CashFlowItems CashFlowSection
        {
            get
            {
                return this.sB_XJLLBField;
            }
            set
            {
                this.sB_XJLLBField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CashFlowItems
    {
        private CashFlowItem[] iTEMField;

        private long cOUNTField;

        private bool cOUNTFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ITEM")]
        public CashFlowItem[] ITEM
        {
            get
            {
                return this.iTEMField;
            }
            set
            {
                this.iTEMField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long COUNT
        {
            get
            {
                return this.cOUNTField;
            }
            set
            {
                this.cOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified
        {
            get
            {
                return this.cOUNTFieldSpecified;
            }
            set
            {
                this.cOUNTFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CashFlowItem
    {

        private long fBLCField;
        private double jeField;

        [System.Xml.Serialization.XmlElementAttribute("FBLC")]
        public long RowNumber
        {
            get
            {
                return this.fBLCField;
            }
            set
            {
                this.fBLCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("JE")]
        public double Amount
        {
            get
            {
                return this.jeField;
            }
            set
            {
                this.jeField = value;
            }
        }
    }
}

namespace belbelix._19801.ProfitStatement
{
    // The monthly statement's head and lists are those of the annual one (Filing.Report).
    using ProfitHeader = Filing.Report.ProfitHeadNb;
    using ProfitSection = Filing.Report.ProfitItemsNb;
    using ProfitItemList = Filing.Report.SupplementList;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfitReport
    {
        private ProfitHeader hEADField;
        private ProfitBody bODYField;
        private string nAMEField;
        private string cNNAMEField;
        private string vERSIONField;
        private string cRCField;

        public ProfitReport()
        {
            this.hEADField = new ProfitHeader();
            this.bODYField = new ProfitBody();
        }

        public ProfitHeader HEAD
        {
            get
            {
                return this.hEADField;
            }
            set
            {
                this.hEADField = value;
            }
        }

        public ProfitBody BODY
        {
            get
            {
                return this.bODYField;
            }
            set
            {
                this.bODYField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CNNAME
        {
            get
            {
                return this.cNNAMEField;
            }
            set
            {
                this.cNNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VERSION
        {
            get
            {
                return this.vERSIONField;
            }
            set
            {
                this.vERSIONField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("CRC")]
        public string Checksum
        {
            get
            {
                return this.cRCField;
            }
            set
            {
                this.cRCField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfitBody
    {
        private ProfitSection sB_LRBField;
        private ProfitItemList sB_LRB_BCZLField;

        public ProfitBody()
        {
            this.sB_LRBField = new ProfitSection();
            this.sB_LRB_BCZLField = new ProfitItemList();
        }

        [System.Xml.Serialization.XmlElementAttribute("SB_LRB")]
        public ProfitSection ProfitItems
        {
            get
            {
                return this.sB_LRBField;
            }
            set
            {
                this.sB_LRBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SB_LRB_BCZL")]
        public ProfitItemList ProfitDetails
        {
            get
            {
                return this.sB_LRB_BCZLField;
            }
            set
            {
                this.sB_LRB_BCZLField = value;
            }
        }
    }


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LRBBODYSB_LRB_BCZLITEM
    {

        private string xmField;

        private double bNLJSField;

        private double sNSJSField;

        [System.Xml.Serialization.XmlElementAttribute("XM")]
        public string ItemName
        {
            get
            {
                return this.xmField;
            }
            set
            {
                this.xmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BNLJS")]
        public double CurrentYearCumulative
        {
            get
            {
                return this.bNLJSField;
            }
            set
            {
                this.bNLJSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SNSJS")]
        public double PriorYearCumulative
        {
            get
            {
                return this.sNSJSField;
            }
            set
            {
                this.sNSJSField = value;
            }
        }
    }
}

namespace Belbelix.Report19801.CashFlowNbForm
{

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CashFlowRequest))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public abstract partial class taxDoc
    {

        private string versionField;

        private string nameField;

        private string cnNameField;

        public taxDoc()
        {
            this.versionField = "SW5001-2007";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("SW5001-2007")]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "xjllbBodyReq", Namespace = "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public partial class CashFlowBodyRequest
    {

        private long lcField;

        private double jeField;

        public CashFlowBodyRequest()
        {
            this.jeField = 0D;
        }

        [System.Xml.Serialization.XmlElementAttribute("lc")]
        public long RowNumber
        {
            get
            {
                return this.lcField;
            }
            set
            {
                this.lcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double Amount
        {
            get
            {
                return this.jeField;
            }
            set
            {
                this.jeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class rqfw
    {

        private string rqQField;

        private string rqZField;

        public string rqQ
        {
            get
            {
                return this.rqQField;
            }
            set
            {
                this.rqQField = value;
            }
        }

        public string rqZ
        {
            get
            {
                return this.rqZField;
            }
            set
            {
                this.rqZField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class xjllbHeadReq
    {

        private sbbPublicHead publicHeadField;

        private string ndField;

        public sbbPublicHead publicHead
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

        [System.Xml.Serialization.XmlElementAttribute("nd")]
        public string Year
        {
            get
            {
                return this.ndField;
            }
            set
            {
                this.ndField = value;
            }
        }
    }



    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "slCwbbcjXjllbRequest", Namespace = "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    public partial class CashFlowRequest : taxDoc
    {

        private xjllbHeadReq headField;

        private CashFlowBodyRequest[] bodyField;

        public xjllbHeadReq head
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

        [System.Xml.Serialization.XmlElementAttribute("body")]
        public CashFlowBodyRequest[] body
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
    }
}

namespace belbelix._19801._003
{
    using rqfw = Belbelix.Report19801.CashFlowNbForm.rqfw;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxMlDocument
    {

        private ReturnDataSection sbbCwbb2005XjllbField;

        private T_taxMLVersion versionField;

        private T_taxMLName nameField;

        private T_taxMLCnName cnNameField;

        public TaxMlDocument()
        {
            this.sbbCwbb2005XjllbField = new ReturnDataSection();
        }

        [System.Xml.Serialization.XmlElementAttribute("sbbCwbb2005Xjllb")]
        public ReturnDataSection ReturnData
        {
            get
            {
                return this.sbbCwbb2005XjllbField;
            }
            set
            {
                this.sbbCwbb2005XjllbField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName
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
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReturnDataSection
    {

        private ReturnDataHead headField;

        private T_taxMLSbbCwbb2005XjllbMxxx[] bodyField;

        public ReturnDataSection()
        {
            this.headField = new ReturnDataHead();
        }

        public ReturnDataHead head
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

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2005XjllbMxxx[] body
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
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReturnDataHead
    {
        private sbbCwbbPublicHead publicHeadField;

        public ReturnDataHead()
        {
            this.publicHeadField = new sbbCwbbPublicHead();
        }

        public sbbCwbbPublicHead publicHead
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
    }


    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class sbbCwbbPublicHead
    {

        private string nsrsbhField;

        private string bzdwField;

        private string bzrqField;

        private string tbrqField;

        private string tbrField;

        private rqfw sssqField;

        private string dymmField;

        public sbbCwbbPublicHead()
        {
            this.sssqField = new rqfw();
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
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

        [System.Xml.Serialization.XmlElementAttribute("bzdw")]
        public string CurrencyUnit
        {
            get
            {
                return this.bzdwField;
            }
            set
            {
                this.bzdwField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzrq")]
        public string SignDate
        {
            get
            {
                return this.bzrqField;
            }
            set
            {
                this.bzrqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string FilingDate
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

        [System.Xml.Serialization.XmlElementAttribute("tbr")]
        public string Filer
        {
            get
            {
                return this.tbrField;
            }
            set
            {
                this.tbrField = value;
            }
        }

        public rqfw sssq
        {
            get
            {
                return this.sssqField;
            }
            set
            {
                this.sssqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dymm")]
        public string AccessCode
        {
            get
            {
                return this.dymmField;
            }
            set
            {
                this.dymmField = value;
            }
        }
    }
}

namespace Filing.Report
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute("SCHEMA", Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfitReportNb
    {
        private ProfitHeadNb hEADField;
        private ProfitBodyNb bODYField;
        private string nAMEField;
        private string cNNAMEField;
        private string vERSIONField;
        private string cRCField;

        public ProfitHeadNb HEAD
        {
            get
            {
                return this.hEADField;
            }
            set
            {
                this.hEADField = value;
            }
        }

        public ProfitBodyNb BODY
        {
            get
            {
                return this.bODYField;
            }
            set
            {
                this.bODYField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CNNAME
        {
            get
            {
                return this.cNNAMEField;
            }
            set
            {
                this.cNNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VERSION
        {
            get
            {
                return this.vERSIONField;
            }
            set
            {
                this.vERSIONField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CRC
        {
            get
            {
                return this.cRCField;
            }
            set
            {
                this.cRCField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfitHeadNb
    {

        private string nSRSBHField;

        private string sSSQ_QField;

        private string sSSQ_ZField;

        private string tBRQField;

        private string bZDWField;

        public string NSRSBH
        {
            get
            {
                return this.nSRSBHField;
            }
            set
            {
                this.nSRSBHField = value;
            }
        }

        public string SSSQ_Q
        {
            get
            {
                return this.sSSQ_QField;
            }
            set
            {
                this.sSSQ_QField = value;
            }
        }

        public string SSSQ_Z
        {
            get
            {
                return this.sSSQ_ZField;
            }
            set
            {
                this.sSSQ_ZField = value;
            }
        }

        public string TBRQ
        {
            get
            {
                return this.tBRQField;
            }
            set
            {
                this.tBRQField = value;
            }
        }

        public string BZDW
        {
            get
            {
                return this.bZDWField;
            }
            set
            {
                this.bZDWField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfitBodyNb
    {
        private ProfitItemsNb sB_LRBField;
        private SupplementList sB_LRB_BCZLField;

        public ProfitItemsNb SB_LRB
        {
            get
            {
                return this.sB_LRBField;
            }
            set
            {
                this.sB_LRBField = value;
            }
        }

        public SupplementList SB_LRB_BCZL
        {
            get
            {
                return this.sB_LRB_BCZLField;
            }
            set
            {
                this.sB_LRB_BCZLField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfitItemsNb
    {

        private LRBBODYSB_LRBITEM_NB[] iTEMField;

        private long cOUNTField;

        private bool cOUNTFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ITEM")]
        public LRBBODYSB_LRBITEM_NB[] ITEM
        {
            get
            {
                return this.iTEMField;
            }
            set
            {
                this.iTEMField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long COUNT
        {
            get
            {
                return this.cOUNTField;
            }
            set
            {
                this.cOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified
        {
            get
            {
                return this.cOUNTFieldSpecified;
            }
            set
            {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
#endregion
