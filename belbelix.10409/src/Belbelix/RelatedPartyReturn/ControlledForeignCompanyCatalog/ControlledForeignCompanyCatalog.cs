namespace belbelix._10409._011 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private IncomeTaxReturn sbbQysdsSkwgqyBgField;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public T_taxML() {
            this.sbbQysdsSkwgqyBgField = new IncomeTaxReturn();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysdsSkwgqyBg")]
        public IncomeTaxReturn sbbQysdsSkwgqyBg {
            get {
                return this.sbbQysdsSkwgqyBgField;
            }
            set {
                this.sbbQysdsSkwgqyBgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeTaxReturn {
        
        private ReturnHeader headField;
        
        private T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh[] bodyField;
        
        public IncomeTaxReturn() {
            this.headField = new ReturnHeader();
            this.bodyField = new T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh[0];
        }
        
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public ReturnHeader head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("body")]
        [System.Xml.Serialization.XmlArrayItemAttribute("skwgqyBodyJh", IsNullable=false)]
        public T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh[] body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReturnHeader {
        
        private sbbPublicHead publicHeadField;
        
        private T_taxMLSbbQysdsSkwgqyBgHeadPrivateHead privateHeadField;
        
        public ReturnHeader() {
            this.publicHeadField = new sbbPublicHead();
            this.privateHeadField = new T_taxMLSbbQysdsSkwgqyBgHeadPrivateHead();
        }
        
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
        
        public T_taxMLSbbQysdsSkwgqyBgHeadPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxTextPair {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsSkwgqyBgHeadPrivateHead {
        
        private string sbrqField;
        
        private string tbrqField;
        
        private string slrDmField;
        
        private string slrLxdhField;
        
        private string slrqField;
        
        private string bgrqField;
        [System.Xml.Serialization.XmlElementAttribute("sbrq")]
        public string sbrq {
            get {
                return this.sbrqField;
            }
            set {
                this.sbrqField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string tbrq {
            get {
                return this.tbrqField;
            }
            set {
                this.tbrqField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("slrDm")]
        public string slrDm {
            get {
                return this.slrDmField;
            }
            set {
                this.slrDmField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("slrLxdh")]
        public string slrLxdh {
            get {
                return this.slrLxdhField;
            }
            set {
                this.slrLxdhField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string slrq {
            get {
                return this.slrqField;
            }
            set {
                this.slrqField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("bgrq")]
        public string bgrq {
            get {
                return this.bgrqField;
            }
            set {
                this.bgrqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh {
        
        private CorporateTaxBasicInfo skwgqyxxField;
        
        private T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx[] zgjmgdcgxxField;
        
        private RelatedPartyStatus lwsyqkField;
        
        private CorporateProfitDistribution skwgqylrfpField;
        
        public T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJh() {
            this.skwgqyxxField = new CorporateTaxBasicInfo();
            this.zgjmgdcgxxField = new T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx[0];
            this.lwsyqkField = new RelatedPartyStatus();
            this.skwgqylrfpField = new CorporateProfitDistribution();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skwgqyxx")]
        public CorporateTaxBasicInfo skwgqyxx {
            get {
                return this.skwgqyxxField;
            }
            set {
                this.skwgqyxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgjmgdcgxx")]
        public T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx[] zgjmgdcgxx {
            get {
                return this.zgjmgdcgxxField;
            }
            set {
                this.zgjmgdcgxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lwsyqk")]
        public RelatedPartyStatus lwsyqk {
            get {
                return this.lwsyqkField;
            }
            set {
                this.lwsyqkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skwgqylrfp")]
        public CorporateProfitDistribution skwgqylrfp {
            get {
                return this.skwgqylrfpField;
            }
            set {
                this.skwgqylrfpField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CorporateTaxBasicInfo {
        
        private string skNsrmcField;
        
        private string skNsrsbhField;
        
        private string skZcdzField;
        
        private string skFddbrmcField;
        
        private string skClsjField;
        
        private string skNsndQField;
        
        private string skNsndZField;
        
        private string skJzbwbDmField;
        
        private double skZhrmbhlField;
        
        private string skZyywfwField;
        
        private string skWgqyGctjField;
        [System.Xml.Serialization.XmlElementAttribute("skNsrmc")]
        public string skNsrmc {
            get {
                return this.skNsrmcField;
            }
            set {
                this.skNsrmcField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skNsrsbh")]
        public string skNsrsbh {
            get {
                return this.skNsrsbhField;
            }
            set {
                this.skNsrsbhField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skZcdz")]
        public string skZcdz {
            get {
                return this.skZcdzField;
            }
            set {
                this.skZcdzField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skFddbrmc")]
        public string skFddbrmc {
            get {
                return this.skFddbrmcField;
            }
            set {
                this.skFddbrmcField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skClsj")]
        public string skClsj {
            get {
                return this.skClsjField;
            }
            set {
                this.skClsjField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skNsndQ")]
        public string skNsndQ {
            get {
                return this.skNsndQField;
            }
            set {
                this.skNsndQField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skNsndZ")]
        public string skNsndZ {
            get {
                return this.skNsndZField;
            }
            set {
                this.skNsndZField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skJzbwbDm")]
        public string skJzbwbDm {
            get {
                return this.skJzbwbDmField;
            }
            set {
                this.skJzbwbDmField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skZhrmbhl")]
        public double skZhrmbhl {
            get {
                return this.skZhrmbhlField;
            }
            set {
                this.skZhrmbhlField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skZyywfw")]
        public string skZyywfw {
            get {
                return this.skZyywfwField;
            }
            set {
                this.skZyywfwField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skWgqyGctj")]
        public string skWgqyGctj {
            get {
                return this.skWgqyGctjField;
            }
            set {
                this.skWgqyGctjField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsSkwgqyBgSkwgqyBodyJhZgjmgdcgxx {
        
        private string skgdMcField;
        
        private long skgdCgSlField;
        
        private double skgdCgBlField;
        
        private long skgdZjcgSlField;
        
        private bool skgdZjcgSlFieldSpecified;
        
        private double skgdZjcgBlField;
        
        private bool skgdZjcgBlFieldSpecified;
        
        private string skgdZjcgSjqField;
        
        private string skgdZjcgSjzField;
        
        private long skgdJjcgSlField;
        
        private bool skgdJjcgSlFieldSpecified;
        
        private double skgdJjcgBlField;
        
        private bool skgdJjcgBlFieldSpecified;
        
        private string skgdJjcgSjqField;
        
        private string skgdJjcgSjzField;
        [System.Xml.Serialization.XmlElementAttribute("skgdMc")]
        public string skgdMc {
            get {
                return this.skgdMcField;
            }
            set {
                this.skgdMcField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdCgSl")]
        public long skgdCgSl {
            get {
                return this.skgdCgSlField;
            }
            set {
                this.skgdCgSlField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdCgBl")]
        public double skgdCgBl {
            get {
                return this.skgdCgBlField;
            }
            set {
                this.skgdCgBlField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdZjcgSl")]
        public long skgdZjcgSl {
            get {
                return this.skgdZjcgSlField;
            }
            set {
                this.skgdZjcgSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool skgdZjcgSlSpecified {
            get {
                return this.skgdZjcgSlFieldSpecified;
            }
            set {
                this.skgdZjcgSlFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdZjcgBl")]
        public double skgdZjcgBl {
            get {
                return this.skgdZjcgBlField;
            }
            set {
                this.skgdZjcgBlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool skgdZjcgBlSpecified {
            get {
                return this.skgdZjcgBlFieldSpecified;
            }
            set {
                this.skgdZjcgBlFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdZjcgSjq")]
        public string skgdZjcgSjq {
            get {
                return this.skgdZjcgSjqField;
            }
            set {
                this.skgdZjcgSjqField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdZjcgSjz")]
        public string skgdZjcgSjz {
            get {
                return this.skgdZjcgSjzField;
            }
            set {
                this.skgdZjcgSjzField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdJjcgSl")]
        public long skgdJjcgSl {
            get {
                return this.skgdJjcgSlField;
            }
            set {
                this.skgdJjcgSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool skgdJjcgSlSpecified {
            get {
                return this.skgdJjcgSlFieldSpecified;
            }
            set {
                this.skgdJjcgSlFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdJjcgBl")]
        public double skgdJjcgBl {
            get {
                return this.skgdJjcgBlField;
            }
            set {
                this.skgdJjcgBlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool skgdJjcgBlSpecified {
            get {
                return this.skgdJjcgBlFieldSpecified;
            }
            set {
                this.skgdJjcgBlFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdJjcgSjq")]
        public string skgdJjcgSjq {
            get {
                return this.skgdJjcgSjqField;
            }
            set {
                this.skgdJjcgSjqField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skgdJjcgSjz")]
        public string skgdJjcgSjz {
            get {
                return this.skgdJjcgSjzField;
            }
            set {
                this.skgdJjcgSjzField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyStatus {
        
        private string skFdslgjBzField;
        
        private double skSjsfField;
        
        private string skNdlrBgywbwBzField;
        
        private string skZyqdjjjyhdBzField;
        [System.Xml.Serialization.XmlElementAttribute("skFdslgjBz")]
        public string skFdslgjBz {
            get {
                return this.skFdslgjBzField;
            }
            set {
                this.skFdslgjBzField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skSjsf")]
        public double skSjsf {
            get {
                return this.skSjsfField;
            }
            set {
                this.skSjsfField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skNdlrBgywbwBz")]
        public string skNdlrBgywbwBz {
            get {
                return this.skNdlrBgywbwBzField;
            }
            set {
                this.skNdlrBgywbwBzField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skZyqdjjjyhdBz")]
        public string skZyqdjjjyhdBz {
            get {
                return this.skZyqdjjjyhdBzField;
            }
            set {
                this.skZyqdjjjyhdBzField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CorporateProfitDistribution {
        
        private double skKfplrZeField;
        
        private double skKfplrKdmwgseField;
        
        private double skYqndystFpeField;
        
        private double skYqndystKdmwgseField;
        
        private double skBndcefpSeField;
        
        private double skBndcefpKdmwgseField;
        
        private double skWfplreField;
        
        private double skWfplreKdmwgseField;
        
        private double skStfpgbgrGxField;
        
        private double skStfpgbgrKdmwgseField;
        
        private double skStfpqtgdGxField;
        
        private double skStfpqtgdKdmwgseField;
        
        private string bzField;
        [System.Xml.Serialization.XmlElementAttribute("skKfplrZe")]
        public double skKfplrZe {
            get {
                return this.skKfplrZeField;
            }
            set {
                this.skKfplrZeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skKfplrKdmwgse")]
        public double skKfplrKdmwgse {
            get {
                return this.skKfplrKdmwgseField;
            }
            set {
                this.skKfplrKdmwgseField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skYqndystFpe")]
        public double skYqndystFpe {
            get {
                return this.skYqndystFpeField;
            }
            set {
                this.skYqndystFpeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skYqndystKdmwgse")]
        public double skYqndystKdmwgse {
            get {
                return this.skYqndystKdmwgseField;
            }
            set {
                this.skYqndystKdmwgseField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skBndcefpSe")]
        public double skBndcefpSe {
            get {
                return this.skBndcefpSeField;
            }
            set {
                this.skBndcefpSeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skBndcefpKdmwgse")]
        public double skBndcefpKdmwgse {
            get {
                return this.skBndcefpKdmwgseField;
            }
            set {
                this.skBndcefpKdmwgseField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skWfplre")]
        public double skWfplre {
            get {
                return this.skWfplreField;
            }
            set {
                this.skWfplreField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skWfplreKdmwgse")]
        public double skWfplreKdmwgse {
            get {
                return this.skWfplreKdmwgseField;
            }
            set {
                this.skWfplreKdmwgseField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skStfpgbgrGx")]
        public double skStfpgbgrGx {
            get {
                return this.skStfpgbgrGxField;
            }
            set {
                this.skStfpgbgrGxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skStfpgbgrKdmwgse")]
        public double skStfpgbgrKdmwgse {
            get {
                return this.skStfpgbgrKdmwgseField;
            }
            set {
                this.skStfpgbgrKdmwgseField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skStfpqtgdGx")]
        public double skStfpqtgdGx {
            get {
                return this.skStfpqtgdGxField;
            }
            set {
                this.skStfpqtgdGxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("skStfpqtgdKdmwgse")]
        public double skStfpqtgdKdmwgse {
            get {
                return this.skStfpqtgdKdmwgseField;
            }
            set {
                this.skStfpqtgdKdmwgseField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("bz")]
        public string bz {
            get {
                return this.bzField;
            }
            set {
                this.bzField = value;
            }
        }
    }
}
