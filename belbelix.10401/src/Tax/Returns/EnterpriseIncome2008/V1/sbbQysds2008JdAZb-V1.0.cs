namespace Tax.Returns.EnterpriseIncome2008.V1 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class TaxDocument {
        
        private ReturnEnvelope sbbQysds2008JdAZbField;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public TaxDocument() {
            this.sbbQysds2008JdAZbField = new ReturnEnvelope();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2008JdAZb")]
        public ReturnEnvelope Envelope {
            get {
                return this.sbbQysds2008JdAZbField;
            }
            set {
                this.sbbQysds2008JdAZbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReturnEnvelope {
        
        private T_taxMLSbbQysds2008JdAZbHead headField;
        
        private T_taxMLSbbQysds2008JdAZbBody bodyField;
        
        public ReturnEnvelope() {
            this.headField = new T_taxMLSbbQysds2008JdAZbHead();
            this.bodyField = new T_taxMLSbbQysds2008JdAZbBody();
        }
        
        /// <remarks/>
        public T_taxMLSbbQysds2008JdAZbHead head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        public T_taxMLSbbQysds2008JdAZbBody body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAZbHead {
        
        private sbbPublicHead publicHeadField;
        
        private T_taxMLSbbQysds2008JdAZbHeadPrivateHead privateHeadField;
        
        public T_taxMLSbbQysds2008JdAZbHead() {
            this.publicHeadField = new sbbPublicHead();
            this.privateHeadField = new T_taxMLSbbQysds2008JdAZbHeadPrivateHead();
        }
        
        /// <remarks/>
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
        
        /// <remarks/>
        public T_taxMLSbbQysds2008JdAZbHeadPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAZbHeadPrivateHead {
        
        private string fddbrField;
        
        private string kjzgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string fddbr {
            get {
                return this.fddbrField;
            }
            set {
                this.fddbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kjzg")]
        public string kjzg {
            get {
                return this.kjzgField;
            }
            set {
                this.kjzgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAZbBody {
        
        private TaxpayerAssessment nsrJsYjField;
        
        private PriorYearAdjustments sndPjeYjField;
        
        private TaxAuthorityDistribution swjgQdfsYjField;
        
        private BranchAllocation zfzjgField;
        
        private DataItem[] sjxxField;
        
        public T_taxMLSbbQysds2008JdAZbBody() {
            this.nsrJsYjField = new TaxpayerAssessment();
            this.sndPjeYjField = new PriorYearAdjustments();
            this.swjgQdfsYjField = new TaxAuthorityDistribution();
            this.zfzjgField = new BranchAllocation();
            this.sjxxField = new DataItem[0];
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrJsYj")]
        public TaxpayerAssessment nsrJsYj {
            get {
                return this.nsrJsYjField;
            }
            set {
                this.nsrJsYjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sndPjeYj")]
        public PriorYearAdjustments sndPjeYj {
            get {
                return this.sndPjeYjField;
            }
            set {
                this.sndPjeYjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("swjgQdfsYj")]
        public TaxAuthorityDistribution swjgQdfsYj {
            get {
                return this.swjgQdfsYjField;
            }
            set {
                this.swjgQdfsYjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfzjg")]
        public BranchAllocation zfzjg {
            get {
                return this.zfzjgField;
            }
            set {
                this.zfzjgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("sjxx")]
        [System.Xml.Serialization.XmlArrayItemAttribute("sjxxmx", IsNullable=false)]
        public DataItem[] sjxx {
            get {
                return this.sjxxField;
            }
            set {
                this.sjxxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxpayerAssessment {
        
        private CurrentPeriodAmounts bqjeNsrJsYjField;
        
        private CumulativeAmounts ljjeNsrJsYjField;
        
        public TaxpayerAssessment() {
            this.bqjeNsrJsYjField = new CurrentPeriodAmounts();
            this.ljjeNsrJsYjField = new CumulativeAmounts();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjeNsrJsYj")]
        public CurrentPeriodAmounts bqjeNsrJsYj {
            get {
                return this.bqjeNsrJsYjField;
            }
            set {
                this.bqjeNsrJsYjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ljjeNsrJsYj")]
        public CumulativeAmounts ljjeNsrJsYj {
            get {
                return this.ljjeNsrJsYjField;
            }
            set {
                this.ljjeNsrJsYjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CurrentPeriodAmounts {
        
        private double yysrField;
        
        private double yycbField;
        
        private double lrzeField;
        
        private double tdywjsYnssdeField;
        
        private double bzssrField;
        
        private double mssrField;
        
        private double mbyqndksField;
        
        private double sjlreField;
        
        private double ynsdseField;
        
        private double jmsdseField;
        
        private double tdywyyjskField;
        
        private double yqnddjbqdjsdseField;
        
        private double jzmzynssdeField;
        
        private double fhtjdxxwlqyjmsdseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yysr")]
        public double yysr {
            get {
                return this.yysrField;
            }
            set {
                this.yysrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yycb")]
        public double yycb {
            get {
                return this.yycbField;
            }
            set {
                this.yycbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lrze")]
        public double lrze {
            get {
                return this.lrzeField;
            }
            set {
                this.lrzeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tdywjsYnssde")]
        public double tdywjsYnssde {
            get {
                return this.tdywjsYnssdeField;
            }
            set {
                this.tdywjsYnssdeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzssr")]
        public double bzssr {
            get {
                return this.bzssrField;
            }
            set {
                this.bzssrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mssr")]
        public double mssr {
            get {
                return this.mssrField;
            }
            set {
                this.mssrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mbyqndks")]
        public double mbyqndks {
            get {
                return this.mbyqndksField;
            }
            set {
                this.mbyqndksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjlre")]
        public double sjlre {
            get {
                return this.sjlreField;
            }
            set {
                this.sjlreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsdse")]
        public double ynsdse {
            get {
                return this.ynsdseField;
            }
            set {
                this.ynsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jmsdse")]
        public double jmsdse {
            get {
                return this.jmsdseField;
            }
            set {
                this.jmsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tdywyyjsk")]
        public double tdywyyjsk {
            get {
                return this.tdywyyjskField;
            }
            set {
                this.tdywyyjskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yqnddjbqdjsdse")]
        public double yqnddjbqdjsdse {
            get {
                return this.yqnddjbqdjsdseField;
            }
            set {
                this.yqnddjbqdjsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzmzynssde")]
        public double jzmzynssde {
            get {
                return this.jzmzynssdeField;
            }
            set {
                this.jzmzynssdeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhtjdxxwlqyjmsdse")]
        public double fhtjdxxwlqyjmsdse {
            get {
                return this.fhtjdxxwlqyjmsdseField;
            }
            set {
                this.fhtjdxxwlqyjmsdseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CumulativeAmounts {
        
        private double yysrField;
        
        private double yycbField;
        
        private double lrzeField;
        
        private double tdywjsYnssdeField;
        
        private double bzssrField;
        
        private double mssrField;
        
        private double mbyqndksField;
        
        private double sjlreField;
        
        private double ynsdseField;
        
        private double jmsdseField;
        
        private double sjyjSdseField;
        
        private double tdywyyjskField;
        
        private double ybtSdseField;
        
        private double yqnddjbqdjsdseField;
        
        private double bqsjybtsdseField;
        
        private double jzmzynssdeField;
        
        private double fhtjdxxwlqyjmsdseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yysr")]
        public double yysr {
            get {
                return this.yysrField;
            }
            set {
                this.yysrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yycb")]
        public double yycb {
            get {
                return this.yycbField;
            }
            set {
                this.yycbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lrze")]
        public double lrze {
            get {
                return this.lrzeField;
            }
            set {
                this.lrzeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tdywjsYnssde")]
        public double tdywjsYnssde {
            get {
                return this.tdywjsYnssdeField;
            }
            set {
                this.tdywjsYnssdeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzssr")]
        public double bzssr {
            get {
                return this.bzssrField;
            }
            set {
                this.bzssrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mssr")]
        public double mssr {
            get {
                return this.mssrField;
            }
            set {
                this.mssrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mbyqndks")]
        public double mbyqndks {
            get {
                return this.mbyqndksField;
            }
            set {
                this.mbyqndksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjlre")]
        public double sjlre {
            get {
                return this.sjlreField;
            }
            set {
                this.sjlreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsdse")]
        public double ynsdse {
            get {
                return this.ynsdseField;
            }
            set {
                this.ynsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jmsdse")]
        public double jmsdse {
            get {
                return this.jmsdseField;
            }
            set {
                this.jmsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjyjSdse")]
        public double sjyjSdse {
            get {
                return this.sjyjSdseField;
            }
            set {
                this.sjyjSdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tdywyyjsk")]
        public double tdywyyjsk {
            get {
                return this.tdywyyjskField;
            }
            set {
                this.tdywyyjskField = value;
            }
        }
        
        /// <remarks/>
        public double ybtSdse {
            get {
                return this.ybtSdseField;
            }
            set {
                this.ybtSdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yqnddjbqdjsdse")]
        public double yqnddjbqdjsdse {
            get {
                return this.yqnddjbqdjsdseField;
            }
            set {
                this.yqnddjbqdjsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqsjybtsdse")]
        public double bqsjybtsdse {
            get {
                return this.bqsjybtsdseField;
            }
            set {
                this.bqsjybtsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzmzynssde")]
        public double jzmzynssde {
            get {
                return this.jzmzynssdeField;
            }
            set {
                this.jzmzynssdeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhtjdxxwlqyjmsdse")]
        public double fhtjdxxwlqyjmsdse {
            get {
                return this.fhtjdxxwlqyjmsdseField;
            }
            set {
                this.fhtjdxxwlqyjmsdseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PriorYearAdjustments {
        
        private double bqjeBjYnssdeField;
        
        private double bqjeBjYnsdseField;
        
        private double bqjeJfhtjdxxwlqyJmsdseField;
        
        private double bqjeBjSjsdseField;
        
        private double ljjeSndYnssdeField;
        
        private double ljjeBjYnssdeField;
        
        private double ljjeBjYnsdseField;
        
        private double ljjeJfhtjdxxwlqyJmsdseField;
        
        private double ljjeBjSjsdseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjeBjYnssde")]
        public double bqjeBjYnssde {
            get {
                return this.bqjeBjYnssdeField;
            }
            set {
                this.bqjeBjYnssdeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjeBjYnsdse")]
        public double bqjeBjYnsdse {
            get {
                return this.bqjeBjYnsdseField;
            }
            set {
                this.bqjeBjYnsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjeJfhtjdxxwlqyJmsdse")]
        public double bqjeJfhtjdxxwlqyJmsdse {
            get {
                return this.bqjeJfhtjdxxwlqyJmsdseField;
            }
            set {
                this.bqjeJfhtjdxxwlqyJmsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjeBjSjsdse")]
        public double bqjeBjSjsdse {
            get {
                return this.bqjeBjSjsdseField;
            }
            set {
                this.bqjeBjSjsdseField = value;
            }
        }
        
        /// <remarks/>
        public double ljjeSndYnssde {
            get {
                return this.ljjeSndYnssdeField;
            }
            set {
                this.ljjeSndYnssdeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ljjeBjYnssde")]
        public double ljjeBjYnssde {
            get {
                return this.ljjeBjYnssdeField;
            }
            set {
                this.ljjeBjYnssdeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ljjeBjYnsdse")]
        public double ljjeBjYnsdse {
            get {
                return this.ljjeBjYnsdseField;
            }
            set {
                this.ljjeBjYnsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ljjeJfhtjdxxwlqyJmsdse")]
        public double ljjeJfhtjdxxwlqyJmsdse {
            get {
                return this.ljjeJfhtjdxxwlqyJmsdseField;
            }
            set {
                this.ljjeJfhtjdxxwlqyJmsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ljjeBjSjsdse")]
        public double ljjeBjSjsdse {
            get {
                return this.ljjeBjSjsdseField;
            }
            set {
                this.ljjeBjSjsdseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxAuthorityDistribution {
        
        private double bqjeBjqdYjseField;
        
        private double ljjeBjqdYjseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjeBjqdYjse")]
        public double bqjeBjqdYjse {
            get {
                return this.bqjeBjqdYjseField;
            }
            set {
                this.bqjeBjqdYjseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ljjeBjqdYjse")]
        public double ljjeBjqdYjse {
            get {
                return this.ljjeBjqdYjseField;
            }
            set {
                this.ljjeBjqdYjseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BranchAllocation {
        
        private CurrentBranchAllocation bqjeZfzjgxxField;
        
        private CumulativeBranchAllocation ljjeZfzjgxxField;
        
        public BranchAllocation() {
            this.bqjeZfzjgxxField = new CurrentBranchAllocation();
            this.ljjeZfzjgxxField = new CumulativeBranchAllocation();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjeZfzjgxx")]
        public CurrentBranchAllocation bqjeZfzjgxx {
            get {
                return this.bqjeZfzjgxxField;
            }
            set {
                this.bqjeZfzjgxxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ljjeZfzjgxx")]
        public CumulativeBranchAllocation ljjeZfzjgxx {
            get {
                return this.ljjeZfzjgxxField;
            }
            set {
                this.ljjeZfzjgxxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CurrentBranchAllocation {
        
        private double zjgYftSdseField;
        
        private double zjgZyjzfpSdseField;
        
        private double zjgFzjgftSdseField;
        
        private double zjgdlbmftsdseField;
        
        private double zjgcxjgftsdseField;
        
        private double fzjgFpblField;
        
        private double fzjgFpSdseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgYftSdse")]
        public double zjgYftSdse {
            get {
                return this.zjgYftSdseField;
            }
            set {
                this.zjgYftSdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgZyjzfpSdse")]
        public double zjgZyjzfpSdse {
            get {
                return this.zjgZyjzfpSdseField;
            }
            set {
                this.zjgZyjzfpSdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgFzjgftSdse")]
        public double zjgFzjgftSdse {
            get {
                return this.zjgFzjgftSdseField;
            }
            set {
                this.zjgFzjgftSdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgdlbmftsdse")]
        public double zjgdlbmftsdse {
            get {
                return this.zjgdlbmftsdseField;
            }
            set {
                this.zjgdlbmftsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgcxjgftsdse")]
        public double zjgcxjgftsdse {
            get {
                return this.zjgcxjgftsdseField;
            }
            set {
                this.zjgcxjgftsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgFpbl")]
        public double fzjgFpbl {
            get {
                return this.fzjgFpblField;
            }
            set {
                this.fzjgFpblField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgFpSdse")]
        public double fzjgFpSdse {
            get {
                return this.fzjgFpSdseField;
            }
            set {
                this.fzjgFpSdseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CumulativeBranchAllocation {
        
        private double zjgYftSdseField;
        
        private double zjgZyjzfpSdseField;
        
        private double zjgFzjgftSdseField;
        
        private double zjgdlbmftsdseField;
        
        private double zjgcxjgftsdseField;
        
        private double fzjgFpblField;
        
        private double fzjgFpSdseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgYftSdse")]
        public double zjgYftSdse {
            get {
                return this.zjgYftSdseField;
            }
            set {
                this.zjgYftSdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgZyjzfpSdse")]
        public double zjgZyjzfpSdse {
            get {
                return this.zjgZyjzfpSdseField;
            }
            set {
                this.zjgZyjzfpSdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgFzjgftSdse")]
        public double zjgFzjgftSdse {
            get {
                return this.zjgFzjgftSdseField;
            }
            set {
                this.zjgFzjgftSdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgdlbmftsdse")]
        public double zjgdlbmftsdse {
            get {
                return this.zjgdlbmftsdseField;
            }
            set {
                this.zjgdlbmftsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgcxjgftsdse")]
        public double zjgcxjgftsdse {
            get {
                return this.zjgcxjgftsdseField;
            }
            set {
                this.zjgcxjgftsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgFpbl")]
        public double fzjgFpbl {
            get {
                return this.fzjgFpblField;
            }
            set {
                this.fzjgFpblField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgFpSdse")]
        public double fzjgFpSdse {
            get {
                return this.fzjgFpSdseField;
            }
            set {
                this.fzjgFpSdseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DataItem {
        
        private string codeField;
        
        private double valueField;
        
        /// <remarks/>
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public double value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
