namespace belbelix._10421_HSQJ
{
    using System.Xml.Serialization;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [XmlInclude(typeof(CorporateTaxEnvelope))]
    [XmlIncludeAttribute(typeof(slSbbtjQysds2008NdARequest))]
    public abstract class taxDoc {
        string versionField;
        
        string nameField = "slSbbtjQysds2008NdARequest";
        
        string cnNameField = "2008版企业所得税年度A类申报表报文";
        
        string typeField = "slSbbtjQysds2008NdARequest";

        public taxDoc() {
            this.versionField = "SW5001-2006";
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2008NdAYwbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CorporateTaxEnvelope : taxDoc
    {
        private CorporateTaxReturn sbbQysds2008NdAField;

        public CorporateTaxEnvelope()
        {
            this.sbbQysds2008NdAField = new CorporateTaxReturn();
        }

        public CorporateTaxReturn sbbQysds2008NdA
        {
            get
            {
                return this.sbbQysds2008NdAField;
            }
            set
            {
                this.sbbQysds2008NdAField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class slSbbtjQysds2008NdARequest : taxDoc
    {

        private CorporateTaxReturn sbbQysds2008NdAField;

        private sbbHeadAffix headAffixField;

        private slSbbtjQysds2008NdARequestSzxxx sbbQysds2008NdATjSzxxxField;

        public slSbbtjQysds2008NdARequest()
        {
            this.sbbQysds2008NdAField = new CorporateTaxReturn();
            this.headAffixField = new sbbHeadAffix();
            this.sbbQysds2008NdATjSzxxxField = new slSbbtjQysds2008NdARequestSzxxx();
        }

        public CorporateTaxReturn sbbQysds2008NdA
        {
            get
            {
                return this.sbbQysds2008NdAField;
            }
            set
            {
                this.sbbQysds2008NdAField = value;
            }
        }

        public sbbHeadAffix headAffix
        {
            get
            {
                return this.headAffixField;
            }
            set
            {
                this.headAffixField = value;
            }
        }

        public slSbbtjQysds2008NdARequestSzxxx sbbQysds2008NdATjSzxxx
        {
            get
            {
                return this.sbbQysds2008NdATjSzxxxField;
            }
            set
            {
                this.sbbQysds2008NdATjSzxxxField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2008NdA", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CorporateTaxReturn {
        private sbbQysds2008NdAHead headField;
        private sbbQysds2008NdABody bodyField;
        private string bodyAffixField;

        public CorporateTaxReturn() {
            this.headField = new sbbQysds2008NdAHead();
            this.bodyField = new sbbQysds2008NdABody();
        }
        public sbbQysds2008NdAHead head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        public sbbQysds2008NdABody body {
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbQysds2008NdAHead {
        private sbbPublicHead publicHeadField;
        private sbbQysds2008NdAPrivateHead privateHeadField;

        public sbbQysds2008NdAHead() {
            this.publicHeadField = new sbbPublicHead();
            this.privateHeadField = new sbbQysds2008NdAPrivateHead();
        }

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

        public sbbQysds2008NdAPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DateRange {
        private string rqQField;
        private string rqZField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string rqQ {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string rqZ {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("fzjgFpbFzjgxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BranchAllocationItem {
        private string fzjgNsrsbhField;
        private string fzjgMcField;
        private double sxysSrzeField;
        private double sxysGzzeField;
        private double sxysZczeField;
        private double sxysHjField;
        private double fpblField;
        private double fpseField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgNsrsbh")]
        public string fzjgNsrsbh {
            get {
                return this.fzjgNsrsbhField;
            }
            set {
                this.fzjgNsrsbhField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgMc")]
        public string fzjgMc {
            get {
                return this.fzjgMcField;
            }
            set {
                this.fzjgMcField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxysSrze")]
        public double sxysSrze {
            get {
                return this.sxysSrzeField;
            }
            set {
                this.sxysSrzeField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxysGzze")]
        public double sxysGzze {
            get {
                return this.sxysGzzeField;
            }
            set {
                this.sxysGzzeField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxysZcze")]
        public double sxysZcze {
            get {
                return this.sxysZczeField;
            }
            set {
                this.sxysZczeField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxysHj")]
        public double sxysHj {
            get {
                return this.sxysHjField;
            }
            set {
                this.sxysHjField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fpbl")]
        public double fpbl {
            get {
                return this.fpblField;
            }
            set {
                this.fpblField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fpse")]
        public double fpse {
            get {
                return this.fpseField;
            }
            set {
                this.fpseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("fzjgFpbZjgxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class HeadOfficeAllocationInfo {
        private string zjgNsrsbhField;
        private string zjgMcField;
        private double zjgYnsdseField;
        private double zjgFtsdseField;
        private double zyFpsdseField;
        private double fzjgFtsdseField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgNsrsbh")]
        public string zjgNsrsbh {
            get {
                return this.zjgNsrsbhField;
            }
            set {
                this.zjgNsrsbhField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgMc")]
        public string zjgMc {
            get {
                return this.zjgMcField;
            }
            set {
                this.zjgMcField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgYnsdse")]
        public double zjgYnsdse {
            get {
                return this.zjgYnsdseField;
            }
            set {
                this.zjgYnsdseField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgFtsdse")]
        public double zjgFtsdse {
            get {
                return this.zjgFtsdseField;
            }
            set {
                this.zjgFtsdseField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zyFpsdse")]
        public double zyFpsdse {
            get {
                return this.zyFpsdseField;
            }
            set {
                this.zyFpsdseField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgFtsdse")]
        public double fzjgFtsdse {
            get {
                return this.fzjgFtsdseField;
            }
            set {
                this.fzjgFtsdseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("fzjgFpb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AllocationTable {
        private HeadOfficeAllocationInfo zjgxxField;
        private BranchAllocationItem[] fzjgxxField;

        public AllocationTable() {
            this.zjgxxField = new HeadOfficeAllocationInfo();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgxx")]
        public HeadOfficeAllocationInfo zjgxx {
            get {
                return this.zjgxxField;
            }
            set {
                this.zjgxxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgxx")]
        public BranchAllocationItem[] fzjgxx {
            get {
                return this.fzjgxxField;
            }
            set {
                this.fzjgxxField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbHeadAffix
    {
        private string sbfsDmField;
        private string zsxmDmField;
        private string pzzlDmField;
        private string lsbBzField;
        private string sbrqField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbfsDm")]
        public string sbfsDm {
            get {
                return this.sbfsDmField;
            }
            set {
                this.sbfsDmField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zsxmDm")]
        public string zsxmDm {
            get {
                return this.zsxmDmField;
            }
            set {
                this.zsxmDmField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pzzlDm")]
        public string pzzlDm {
            get {
                return this.pzzlDmField;
            }
            set {
                this.pzzlDmField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lsbBz")]
        public string lsbBz {
            get {
                return this.lsbBzField;
            }
            set {
                this.lsbBzField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbrq")]
        public string sbrq {
            get {
                return this.sbrqField;
            }
            set {
                this.sbrqField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class slSbbtjQysds2008NdARequestSzxxx
    {
        private string hzsbmsField;
        private string qylxField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hzsbms")]
        public string hzsbms {
            get {
                return this.hzsbmsField;
            }
            set {
                this.hzsbmsField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qylx")]
        public string qylx {
            get {
                return this.qylxField;
            }
            set {
                this.qylxField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2008NdAFb11TzssbczlBlxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InvestmentLossEntry {
        private string ndField;
        private double dndJzjeField;
        private double ymbjeField;
        private double bndMbjeField;
        private double jzyhndDmbjeField;
        /// <remarks/>
        public string nd {
            get {
                return this.ndField;
            }
            set {
                this.ndField = value;
            }
        }
        /// <remarks/>
        public double dndJzje {
            get {
                return this.dndJzjeField;
            }
            set {
                this.dndJzjeField = value;
            }
        }
        /// <remarks/>
        public double ymbje {
            get {
                return this.ymbjeField;
            }
            set {
                this.ymbjeField = value;
            }
        }
        /// <remarks/>
        public double bndMbje {
            get {
                return this.bndMbjeField;
            }
            set {
                this.bndMbjeField = value;
            }
        }
        /// <remarks/>
        public double jzyhndDmbje {
            get {
                return this.jzyhndDmbjeField;
            }
            set {
                this.jzyhndDmbjeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2008NdAFb11Tzssbczl", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InvestmentTaxSupplement {
        private InvestmentLossEntry dynNdxxField;
        private InvestmentLossEntry denNdxxField;
        private InvestmentLossEntry dsnNdxxField;
        private InvestmentLossEntry dsinNdxxField;
        private InvestmentLossEntry dwnNdxxField;
        private double yqndjzBndsqkcGqtzzrssField;
        private string beizhuField;

        public InvestmentTaxSupplement() {
            this.dynNdxxField = new InvestmentLossEntry();
            this.denNdxxField = new InvestmentLossEntry();
            this.dsnNdxxField = new InvestmentLossEntry();
            this.dsinNdxxField = new InvestmentLossEntry();
            this.dwnNdxxField = new InvestmentLossEntry();
            this.dynNdxx = new InvestmentLossEntry();
            this.denNdxx = new InvestmentLossEntry();
            this.dsnNdxx = new InvestmentLossEntry();
            this.dsinNdxx = new InvestmentLossEntry();
            this.dwnNdxx = new InvestmentLossEntry();
        }
        /// <remarks/>
        public InvestmentLossEntry dynNdxx {
            get {
                return this.dynNdxxField;
            }
            set {
                this.dynNdxxField = value;
            }
        }
        /// <remarks/>
        public InvestmentLossEntry denNdxx {
            get {
                return this.denNdxxField;
            }
            set {
                this.denNdxxField = value;
            }
        }
        /// <remarks/>
        public InvestmentLossEntry dsnNdxx {
            get {
                return this.dsnNdxxField;
            }
            set {
                this.dsnNdxxField = value;
            }
        }
        /// <remarks/>
        public InvestmentLossEntry dsinNdxx {
            get {
                return this.dsinNdxxField;
            }
            set {
                this.dsinNdxxField = value;
            }
        }
        /// <remarks/>
        public InvestmentLossEntry dwnNdxx {
            get {
                return this.dwnNdxxField;
            }
            set {
                this.dwnNdxxField = value;
            }
        }
        /// <remarks/>
        public double yqndjzBndsqkcGqtzzrss {
            get {
                return this.yqndjzBndsqkcGqtzzrssField;
            }
            set {
                this.yqndjzBndsqkcGqtzzrssField = value;
            }
        }
        /// <remarks/>
        public string beizhu {
            get {
                return this.beizhuField;
            }
            set {
                this.beizhuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2008NdAFb11Hjxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxDetailTotal {
        private double qcTzeField;
        private double bndzjTzeField;
        private double csTzcbField;
        private double qyfhsCstzcbtzCssyField;
        private double kjhsTzsyField;
        private double kjtzsyField;
        private double ssqrgxhlMssrField;
        private double ssqrgxhlQezssrField;
        private double gxhlKjysscyField;
        private double tzzrJsrField;
        private double tzzrKjcbField;
        private double tzzrSscbField;
        private double kjqrZrsdhssField;
        private double assjsTzzrsdhssField;
        private double tzzrsdssKjysscyField;
        /// <remarks/>
        public double qcTze {
            get {
                return this.qcTzeField;
            }
            set {
                this.qcTzeField = value;
            }
        }
        /// <remarks/>
        public double bndzjTze {
            get {
                return this.bndzjTzeField;
            }
            set {
                this.bndzjTzeField = value;
            }
        }
        /// <remarks/>
        public double csTzcb {
            get {
                return this.csTzcbField;
            }
            set {
                this.csTzcbField = value;
            }
        }
        /// <remarks/>
        public double qyfhsCstzcbtzCssy {
            get {
                return this.qyfhsCstzcbtzCssyField;
            }
            set {
                this.qyfhsCstzcbtzCssyField = value;
            }
        }
        /// <remarks/>
        public double kjhsTzsy {
            get {
                return this.kjhsTzsyField;
            }
            set {
                this.kjhsTzsyField = value;
            }
        }
        /// <remarks/>
        public double kjtzsy {
            get {
                return this.kjtzsyField;
            }
            set {
                this.kjtzsyField = value;
            }
        }
        /// <remarks/>
        public double ssqrgxhlMssr {
            get {
                return this.ssqrgxhlMssrField;
            }
            set {
                this.ssqrgxhlMssrField = value;
            }
        }
        /// <remarks/>
        public double ssqrgxhlQezssr {
            get {
                return this.ssqrgxhlQezssrField;
            }
            set {
                this.ssqrgxhlQezssrField = value;
            }
        }
        /// <remarks/>
        public double gxhlKjysscy {
            get {
                return this.gxhlKjysscyField;
            }
            set {
                this.gxhlKjysscyField = value;
            }
        }
        /// <remarks/>
        public double tzzrJsr {
            get {
                return this.tzzrJsrField;
            }
            set {
                this.tzzrJsrField = value;
            }
        }
        /// <remarks/>
        public double tzzrKjcb {
            get {
                return this.tzzrKjcbField;
            }
            set {
                this.tzzrKjcbField = value;
            }
        }
        /// <remarks/>
        public double tzzrSscb {
            get {
                return this.tzzrSscbField;
            }
            set {
                this.tzzrSscbField = value;
            }
        }
        /// <remarks/>
        public double kjqrZrsdhss {
            get {
                return this.kjqrZrsdhssField;
            }
            set {
                this.kjqrZrsdhssField = value;
            }
        }
        /// <remarks/>
        public double assjsTzzrsdhss {
            get {
                return this.assjsTzzrsdhssField;
            }
            set {
                this.assjsTzzrsdhssField = value;
            }
        }
        /// <remarks/>
        public double tzzrsdssKjysscy {
            get {
                return this.tzzrsdssKjysscyField;
            }
            set {
                this.tzzrsdssKjysscyField = value;
            }
        }
        /// <summary>长期股权投资计税基础 and its adjustment, read by the settlement import.</summary>
        public double cqgqjsjc { get; set; }

        public double qyfhscqgqjsjctzCssy { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2008NdAFb11Blxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxDetailItem {
        private string btzqyMcField;
        private string btzqyNsrsbhField;
        private double qcTzeField;
        private double bndzjTzeField;
        private double csTzcbField;
        private double qyfhsCstzcbtzCssyField;
        private double kjhsTzsyField;
        private double kjtzsyField;
        private double ssqrgxhlMssrField;
        private double ssqrgxhlQezssrField;
        private double gxhlKjysscyField;
        private double tzzrJsrField;
        private double tzzrKjcbField;
        private double tzzrSscbField;
        private double kjqrZrsdhssField;
        private double assjsTzzrsdhssField;
        private double tzzrsdssKjysscyField;
        /// <remarks/>
        public string btzqyMc {
            get {
                return this.btzqyMcField;
            }
            set {
                this.btzqyMcField = value;
            }
        }
        /// <remarks/>
        public string btzqyNsrsbh {
            get {
                return this.btzqyNsrsbhField;
            }
            set {
                this.btzqyNsrsbhField = value;
            }
        }
        /// <remarks/>
        public double qcTze {
            get {
                return this.qcTzeField;
            }
            set {
                this.qcTzeField = value;
            }
        }
        /// <remarks/>
        public double bndzjTze {
            get {
                return this.bndzjTzeField;
            }
            set {
                this.bndzjTzeField = value;
            }
        }
        /// <remarks/>
        public double csTzcb {
            get {
                return this.csTzcbField;
            }
            set {
                this.csTzcbField = value;
            }
        }
        /// <remarks/>
        public double qyfhsCstzcbtzCssy {
            get {
                return this.qyfhsCstzcbtzCssyField;
            }
            set {
                this.qyfhsCstzcbtzCssyField = value;
            }
        }
        /// <remarks/>
        public double kjhsTzsy {
            get {
                return this.kjhsTzsyField;
            }
            set {
                this.kjhsTzsyField = value;
            }
        }
        /// <remarks/>
        public double kjtzsy {
            get {
                return this.kjtzsyField;
            }
            set {
                this.kjtzsyField = value;
            }
        }
        /// <remarks/>
        public double ssqrgxhlMssr {
            get {
                return this.ssqrgxhlMssrField;
            }
            set {
                this.ssqrgxhlMssrField = value;
            }
        }
        /// <remarks/>
        public double ssqrgxhlQezssr {
            get {
                return this.ssqrgxhlQezssrField;
            }
            set {
                this.ssqrgxhlQezssrField = value;
            }
        }
        /// <remarks/>
        public double gxhlKjysscy {
            get {
                return this.gxhlKjysscyField;
            }
            set {
                this.gxhlKjysscyField = value;
            }
        }
        /// <remarks/>
        public double tzzrJsr {
            get {
                return this.tzzrJsrField;
            }
            set {
                this.tzzrJsrField = value;
            }
        }
        /// <remarks/>
        public double tzzrKjcb {
            get {
                return this.tzzrKjcbField;
            }
            set {
                this.tzzrKjcbField = value;
            }
        }
        /// <remarks/>
        public double tzzrSscb {
            get {
                return this.tzzrSscbField;
            }
            set {
                this.tzzrSscbField = value;
            }
        }
        /// <remarks/>
        public double kjqrZrsdhss {
            get {
                return this.kjqrZrsdhssField;
            }
            set {
                this.kjqrZrsdhssField = value;
            }
        }
        /// <remarks/>
        public double assjsTzzrsdhss {
            get {
                return this.assjsTzzrsdhssField;
            }
            set {
                this.assjsTzzrsdhssField = value;
            }
        }
        /// <remarks/>
        public double tzzrsdssKjysscy {
            get {
                return this.tzzrsdssKjysscyField;
            }
            set {
                this.tzzrsdssKjysscyField = value;
            }
        }
        /// <summary>长期股权投资计税基础 and its adjustment, read by the settlement import.</summary>
        public double cqgqjsjc { get; set; }

        public double qyfhscqgqjsjctzCssy { get; set; }
    }
}
