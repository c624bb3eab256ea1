namespace belbelix._10409._009
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ReturnBodyPart {
        
        private CompanyBasicInfo qyjbxxField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx[] btzqyMxxxField;
        
        public ReturnBodyPart() {
            this.qyjbxxField = new CompanyBasicInfo();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qyjbxx")]
        public CompanyBasicInfo qyjbxx {
            get {
                return this.qyjbxxField;
            }
            set {
                this.qyjbxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("btzqyMxxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx[] btzqyMxxx {
            get {
                return this.btzqyMxxxField;
            }
            set {
                this.btzqyMxxxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class CompanyBasicInfo {
        
        private string qymcField;
        
        private string nsrsbhField;
        
        private string czdzField;
        
        private string fddbrField;
        
        [System.Xml.Serialization.XmlElementAttribute("qymc")]
        public string qymc {
            get {
                return this.qymcField;
            }
            set {
                this.qymcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string nsrsbh {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("czdz")]
        public string czdz {
            get {
                return this.czdzField;
            }
            set {
                this.czdzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string fddbr {
            get {
                return this.fddbrField;
            }
            set {
                this.fddbrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx {
        
        private ForeignEnterpriseInfo btzWgqyxxField;
        
        private string btzqySfzFdslgjField;
        
        private string btzqyNdlrsfBgy500wField;
        
        private TaxPaymentDetail btzqyNdqysdsSfxxField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx[] btzqyQbgdxxField;
        
        private IncomeStatement btzqyNdsybField;
        
        private BalanceSheet btzqyNdzcfzbField;
        
        private RelatedInvestmentStatus cbtzqyFdgxqkField;
        
        public T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxx() {
            this.btzWgqyxxField = new ForeignEnterpriseInfo();
            this.btzqyNdqysdsSfxxField = new TaxPaymentDetail();
            this.btzqyNdsybField = new IncomeStatement();
            this.btzqyNdzcfzbField = new BalanceSheet();
            this.cbtzqyFdgxqkField = new RelatedInvestmentStatus();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("btzWgqyxx")]
        public ForeignEnterpriseInfo btzWgqyxx {
            get {
                return this.btzWgqyxxField;
            }
            set {
                this.btzWgqyxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("btzqySfzFdslgj")]
        public string btzqySfzFdslgj {
            get {
                return this.btzqySfzFdslgjField;
            }
            set {
                this.btzqySfzFdslgjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("btzqyNdlrsfBgy500w")]
        public string btzqyNdlrsfBgy500w {
            get {
                return this.btzqyNdlrsfBgy500wField;
            }
            set {
                this.btzqyNdlrsfBgy500wField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("btzqyNdqysdsSfxx")]
        public TaxPaymentDetail btzqyNdqysdsSfxx {
            get {
                return this.btzqyNdqysdsSfxxField;
            }
            set {
                this.btzqyNdqysdsSfxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("btzqyQbgdxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx[] btzqyQbgdxx {
            get {
                return this.btzqyQbgdxxField;
            }
            set {
                this.btzqyQbgdxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("btzqyNdsyb")]
        public IncomeStatement btzqyNdsyb {
            get {
                return this.btzqyNdsybField;
            }
            set {
                this.btzqyNdsybField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("btzqyNdzcfzb")]
        public BalanceSheet btzqyNdzcfzb {
            get {
                return this.btzqyNdzcfzbField;
            }
            set {
                this.btzqyNdzcfzbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cbtzqyFdgxqk")]
        public RelatedInvestmentStatus cbtzqyFdgxqk {
            get {
                return this.cbtzqyFdgxqkField;
            }
            set {
                this.cbtzqyFdgxqkField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ForeignEnterpriseInfo {
        
        private string qymcField;
        
        private string nsrsbhField;
        
        private string zddzField;
        
        private string fddbrField;
        
        private string zyjrdzField;
        
        private string clsjField;
        
        private string fddbrJzdzField;
        
        private string jzbwhbDmField;
        
        private string zyywfwField;
        
        private double drmbhlField;
        
        private TaxYearPeriod nsndqzField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx[] qygfxxField;
        
        public ForeignEnterpriseInfo() {
            this.nsndqzField = new TaxYearPeriod();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qymc")]
        public string qymc {
            get {
                return this.qymcField;
            }
            set {
                this.qymcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string nsrsbh {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("czdz")]
        public string czdz {
            get {
                return this.zddzField;
            }
            set {
                this.zddzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string fddbr {
            get {
                return this.fddbrField;
            }
            set {
                this.fddbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zyjrdz")]
        public string zyjrdz {
            get {
                return this.zyjrdzField;
            }
            set {
                this.zyjrdzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clsj")]
        public string clsj {
            get {
                return this.clsjField;
            }
            set {
                this.clsjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbrJzdz")]
        public string fddbrJzdz {
            get {
                return this.fddbrJzdzField;
            }
            set {
                this.fddbrJzdzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzbwhbDm")]
        public string jzbwhbDm {
            get {
                return this.jzbwhbDmField;
            }
            set {
                this.jzbwhbDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zyywfw")]
        public string zyywfw {
            get {
                return this.zyywfwField;
            }
            set {
                this.zyywfwField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("drmbhl")]
        public double drmbhl {
            get {
                return this.drmbhlField;
            }
            set {
                this.drmbhlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsndqz")]
        public TaxYearPeriod nsndqz {
            get {
                return this.nsndqzField;
            }
            set {
                this.nsndqzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qygfxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx[] qygfxx {
            get {
                return this.qygfxxField;
            }
            set {
                this.qygfxxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class TaxYearPeriod {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string rqQ {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx {
        
        private long zgflField;
        
        private ShareholdingStartPeriod zgfqzsjField;
        
        private string cyBtzwgqyGfzlField;
        
        private ParticipantPeriod cyBtzwgqyGfQzsjField;
        
        private long cyBtzwgqyGfslField;
        
        private double cyBtzwgqyCgblField;
        
        public T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzWgqyxxQygfxx() {
            this.zgfqzsjField = new ShareholdingStartPeriod();
            this.cyBtzwgqyGfQzsjField = new ParticipantPeriod();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgfl")]
        public long zgfl {
            get {
                return this.zgflField;
            }
            set {
                this.zgflField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgfqzsj")]
        public ShareholdingStartPeriod zgfqzsj {
            get {
                return this.zgfqzsjField;
            }
            set {
                this.zgfqzsjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cyBtzwgqyGfzl")]
        public string cyBtzwgqyGfzl {
            get {
                return this.cyBtzwgqyGfzlField;
            }
            set {
                this.cyBtzwgqyGfzlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cyBtzwgqyGfQzsj")]
        public ParticipantPeriod cyBtzwgqyGfQzsj {
            get {
                return this.cyBtzwgqyGfQzsjField;
            }
            set {
                this.cyBtzwgqyGfQzsjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cyBtzwgqyGfsl")]
        public long cyBtzwgqyGfsl {
            get {
                return this.cyBtzwgqyGfslField;
            }
            set {
                this.cyBtzwgqyGfslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cyBtzwgqyCgbl")]
        public double cyBtzwgqyCgbl {
            get {
                return this.cyBtzwgqyCgblField;
            }
            set {
                this.cyBtzwgqyCgblField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ShareholdingStartPeriod {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string rqQ {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ParticipantPeriod {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string rqQ {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class TaxPaymentDetail {
        
        private double ynssdeField;
        
        private double sjjnsdsField;
        
        private double shlreField;
        
        private double sjsfblField;
        
        private double fdsdslField;
        
        public double ynssde {
            get {
                return this.ynssdeField;
            }
            set {
                this.ynssdeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sjjnsds")]
        public double sjjnsds {
            get {
                return this.sjjnsdsField;
            }
            set {
                this.sjjnsdsField = value;
            }
        }
        
        public double shlre {
            get {
                return this.shlreField;
            }
            set {
                this.shlreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sjsfbl")]
        public double sjsfbl {
            get {
                return this.sjsfblField;
            }
            set {
                this.sjsfblField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fdsdsl")]
        public double fdsdsl {
            get {
                return this.fdsdslField;
            }
            set {
                this.fdsdslField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx {
        
        private string gdmcField;
        
        private string gjdqDmField;
        
        private string gjdqMcField;
        
        private string nsrsbhField;
        
        private string cgzlField;
        
        private ShareholderPeriodRange qzsjField;
        
        private double zqbgfblField;
        
        public T_taxMLSbbQysds2008NdGlywwlbgbFb8BodyBtzqyMxxxBtzqyQbgdxx() {
            this.qzsjField = new ShareholderPeriodRange();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gdmc")]
        public string gdmc {
            get {
                return this.gdmcField;
            }
            set {
                this.gdmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqDm")]
        public string gjdqDm {
            get {
                return this.gjdqDmField;
            }
            set {
                this.gjdqDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqMc")]
        public string gjdqMc {
            get {
                return this.gjdqMcField;
            }
            set {
                this.gjdqMcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string nsrsbh {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cgzl")]
        public string cgzl {
            get {
                return this.cgzlField;
            }
            set {
                this.cgzlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qzsj")]
        public ShareholderPeriodRange qzsj {
            get {
                return this.qzsjField;
            }
            set {
                this.qzsjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqbgfbl")]
        public double zqbgfbl {
            get {
                return this.zqbgfblField;
            }
            set {
                this.zqbgfblField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ShareholderPeriodRange {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string rqQ {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class IncomeStatement {
        
        private double srzeField;
        
        private double cbField;
        
        private double mlrField;
        
        private double gxhlsrField;
        
        private double lxsrField;
        
        private double zjtxqsyfsrField;
        
        private double cczrsyssField;
        
        private double qtsrField;
        
        private double kjbczcField;
        
        private double zjtxqsyzzcField;
        
        private double lxzcField;
        
        private double zjField;
        
        private double sjField;
        
        private double qtkcField;
        
        private double ndlrzeField;
        
        [System.Xml.Serialization.XmlElementAttribute("srze")]
        public double srze {
            get {
                return this.srzeField;
            }
            set {
                this.srzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cb")]
        public double cb {
            get {
                return this.cbField;
            }
            set {
                this.cbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mlr")]
        public double mlr {
            get {
                return this.mlrField;
            }
            set {
                this.mlrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gxhlsr")]
        public double gxhlsr {
            get {
                return this.gxhlsrField;
            }
            set {
                this.gxhlsrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lxsr")]
        public double lxsr {
            get {
                return this.lxsrField;
            }
            set {
                this.lxsrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjtxqsyfsr")]
        public double zjtxqsyfsr {
            get {
                return this.zjtxqsyfsrField;
            }
            set {
                this.zjtxqsyfsrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cczrsyss")]
        public double cczrsyss {
            get {
                return this.cczrsyssField;
            }
            set {
                this.cczrsyssField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtsr")]
        public double qtsr {
            get {
                return this.qtsrField;
            }
            set {
                this.qtsrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kjbczc")]
        public double kjbczc {
            get {
                return this.kjbczcField;
            }
            set {
                this.kjbczcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjtxqsyzzc")]
        public double zjtxqsyzzc {
            get {
                return this.zjtxqsyzzcField;
            }
            set {
                this.zjtxqsyzzcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lxzc")]
        public double lxzc {
            get {
                return this.lxzcField;
            }
            set {
                this.lxzcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zj")]
        public double zj {
            get {
                return this.zjField;
            }
            set {
                this.zjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sj")]
        public double sj {
            get {
                return this.sjField;
            }
            set {
                this.sjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtkc")]
        public double qtkc {
            get {
                return this.qtkcField;
            }
            set {
                this.qtkcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ndlrze")]
        public double ndlrze {
            get {
                return this.ndlrzeField;
            }
            set {
                this.ndlrzeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class BalanceSheet {
        
        private double xjField;
        
        private double yszkField;
        
        private double chField;
        
        private double qtldzcField;
        
        private double xgdhqtGlfdkField;
        
        private double dfsjgtzField;
        
        private double qttzField;
        
        private double jzwjqtKzjccField;
        
        private double tdField;
        
        private double wxzcField;
        
        private double qtccField;
        
        private double zzcField;
        
        private double yfzkField;
        
        private double qtldfzField;
        
        private double gdhqtglfdkField;
        
        private double qtfzField;
        
        private double gbField;
        
        private double wfplrField;
        
        private double zfzField;
        
        [System.Xml.Serialization.XmlElementAttribute("xj")]
        public double xj {
            get {
                return this.xjField;
            }
            set {
                this.xjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yszk")]
        public double yszk {
            get {
                return this.yszkField;
            }
            set {
                this.yszkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ch")]
        public double ch {
            get {
                return this.chField;
            }
            set {
                this.chField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtldzc")]
        public double qtldzc {
            get {
                return this.qtldzcField;
            }
            set {
                this.qtldzcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xgdhqtGlfdk")]
        public double xgdhqtGlfdk {
            get {
                return this.xgdhqtGlfdkField;
            }
            set {
                this.xgdhqtGlfdkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dfsjgtz")]
        public double dfsjgtz {
            get {
                return this.dfsjgtzField;
            }
            set {
                this.dfsjgtzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qttz")]
        public double qttz {
            get {
                return this.qttzField;
            }
            set {
                this.qttzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzwjqtKzjcc")]
        public double jzwjqtKzjcc {
            get {
                return this.jzwjqtKzjccField;
            }
            set {
                this.jzwjqtKzjccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("td")]
        public double td {
            get {
                return this.tdField;
            }
            set {
                this.tdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wxzc")]
        public double wxzc {
            get {
                return this.wxzcField;
            }
            set {
                this.wxzcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtcc")]
        public double qtcc {
            get {
                return this.qtccField;
            }
            set {
                this.qtccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzc")]
        public double zzc {
            get {
                return this.zzcField;
            }
            set {
                this.zzcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfzk")]
        public double yfzk {
            get {
                return this.yfzkField;
            }
            set {
                this.yfzkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtldfz")]
        public double qtldfz {
            get {
                return this.qtldfzField;
            }
            set {
                this.qtldfzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gdhqtglfdk")]
        public double gdhqtglfdk {
            get {
                return this.gdhqtglfdkField;
            }
            set {
                this.gdhqtglfdkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtfz")]
        public double qtfz {
            get {
                return this.qtfzField;
            }
            set {
                this.qtfzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gb")]
        public double gb {
            get {
                return this.gbField;
            }
            set {
                this.gbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wfplr")]
        public double wfplr {
            get {
                return this.wfplrField;
            }
            set {
                this.wfplrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zfz")]
        public double zfz {
            get {
                return this.zfzField;
            }
            set {
                this.zfzField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class RelatedInvestmentStatus {
        
        private double bndyfpgxeField;
        
        private double bndsjfpgxeField;
        
        private double blField;
        
        [System.Xml.Serialization.XmlElementAttribute("bndyfpgxe")]
        public double bndyfpgxe {
            get {
                return this.bndyfpgxeField;
            }
            set {
                this.bndyfpgxeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndsjfpgxe")]
        public double bndsjfpgxe {
            get {
                return this.bndsjfpgxeField;
            }
            set {
                this.bndsjfpgxeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bl")]
        public double bl {
            get {
                return this.blField;
            }
            set {
                this.blField = value;
            }
        }
    }
}
