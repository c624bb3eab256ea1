namespace belbelix._10435._001 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private T_taxMLSbbQysds2018A200000 sbbQysds2018A200000Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2018A200000")]
        public T_taxMLSbbQysds2018A200000 sbbQysds2018A200000 {
            get {
                return this.sbbQysds2018A200000Field;
            }
            set {
                this.sbbQysds2018A200000Field = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public T_taxMLName Name {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A200000 {
        
        private T_taxMLSbbQysds2018A200000Head headField;
        
        private T_taxMLSbbQysds2018A200000Body bodyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public T_taxMLSbbQysds2018A200000Head head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("body")]
        public T_taxMLSbbQysds2018A200000Body body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A200000Head {
        
        private sbbPublicHead publicHeadField;
        
        private T_taxMLSbbQysds2018A200000HeadPrivateHead privateHeadField;
        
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
        public T_taxMLSbbQysds2018A200000HeadPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A200000HeadPrivateHead {
        
        private string fddbrField;
        
        private string kjzgField;
        
        private string yjfsField;
        
        private string qylxField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjfs")]
        public string yjfs {
            get {
                return this.yjfsField;
            }
            set {
                this.yjfsField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A200000Body {
        
        private double yysrLjField;
        
        private double yycbLjField;
        
        private double lrzeLjField;
        
        private double tdywjsdynssdeLjField;
        
        private double bzssrLjField;
        
        private double mssrLjField;
        
        private double gdzcjszjkctjeLjField;
        
        private double mbyqndksLjField;
        
        private double sjlreLjField;
        
        private double slLjField;
        
        private double ynsdseLjField;
        
        private double jmsdseLjField;
        
        private double sjyyjsdseLjField;
        
        private double tdywyjzsdseLjField;
        
        private double ybtsdseLjField;
        
        private double zjgybtsdseBqField;
        
        private double zjgftblField;
        
        private double zjgyftsdseBqField;
        
        private double zjgczjzftblField;
        
        private double czjzfpsdseBqField;
        
        private double fzjgftblField;
        
        private double dlscjybmftblField;
        
        private double zjgdlscjybmyftsdseBqField;
        
        private double fpblField;
        
        private double fzjgfpsdseBqField;
        
        private string sfsyxxwlqyField;
        
        private string sfkjxzxqyField;
        
        private string sfgxjsqyField;
        
        private string sffsjsrgdynssxField;
        
        private int qmcyrsField;
        
        private int qccyrsField;
        
        private double jczczeField;
        
        private double jmzczeField;
        
        private string gjxzhjzhyField;


        [System.Xml.Serialization.XmlElementAttribute("yysrLj")]
        public double yysrLj {
            get {
                return this.yysrLjField;
            }
            set {
                this.yysrLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yycbLj")]
        public double yycbLj {
            get {
                return this.yycbLjField;
            }
            set {
                this.yycbLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lrzeLj")]
        public double lrzeLj {
            get {
                return this.lrzeLjField;
            }
            set {
                this.lrzeLjField = value;
            }
        }
        
        /// <remarks/>
        public double tdywjsdynssdeLj {
            get {
                return this.tdywjsdynssdeLjField;
            }
            set {
                this.tdywjsdynssdeLjField = value;
            }
        }
        
        /// <remarks/>
        public double bzssrLj {
            get {
                return this.bzssrLjField;
            }
            set {
                this.bzssrLjField = value;
            }
        }
        
        /// <remarks/>
        public double mssrLj {
            get {
                return this.mssrLjField;
            }
            set {
                this.mssrLjField = value;
            }
        }
        
        /// <remarks/>
        public double gdzcjszjkctjeLj {
            get {
                return this.gdzcjszjkctjeLjField;
            }
            set {
                this.gdzcjszjkctjeLjField = value;
            }
        }
        
        /// <remarks/>
        public double mbyqndksLj {
            get {
                return this.mbyqndksLjField;
            }
            set {
                this.mbyqndksLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjlreLj")]
        public double sjlreLj {
            get {
                return this.sjlreLjField;
            }
            set {
                this.sjlreLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slLj")]
        public double slLj {
            get {
                return this.slLjField;
            }
            set {
                this.slLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsdseLj")]
        public double ynsdseLj {
            get {
                return this.ynsdseLjField;
            }
            set {
                this.ynsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jmsdseLj")]
        public double jmsdseLj {
            get {
                return this.jmsdseLjField;
            }
            set {
                this.jmsdseLjField = value;
            }
        }
        
        /// <remarks/>
        public double sjyyjsdseLj {
            get {
                return this.sjyyjsdseLjField;
            }
            set {
                this.sjyyjsdseLjField = value;
            }
        }
        
        /// <remarks/>
        public double tdywyjzsdseLj {
            get {
                return this.tdywyjzsdseLjField;
            }
            set {
                this.tdywyjzsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ybtsdseLj")]
        public double ybtsdseLj {
            get {
                return this.ybtsdseLjField;
            }
            set {
                this.ybtsdseLjField = value;
            }
        }
        
        /// <remarks/>
        public double zjgybtsdseBq {
            get {
                return this.zjgybtsdseBqField;
            }
            set {
                this.zjgybtsdseBqField = value;
            }
        }
        
        /// <remarks/>
        public double zjgftbl {
            get {
                return this.zjgftblField;
            }
            set {
                this.zjgftblField = value;
            }
        }
        
        /// <remarks/>
        public double zjgyftsdseBq {
            get {
                return this.zjgyftsdseBqField;
            }
            set {
                this.zjgyftsdseBqField = value;
            }
        }
        
        /// <remarks/>
        public double zjgczjzftbl {
            get {
                return this.zjgczjzftblField;
            }
            set {
                this.zjgczjzftblField = value;
            }
        }
        
        /// <remarks/>
        public double czjzfpsdseBq {
            get {
                return this.czjzfpsdseBqField;
            }
            set {
                this.czjzfpsdseBqField = value;
            }
        }
        
        /// <remarks/>
        public double fzjgftbl {
            get {
                return this.fzjgftblField;
            }
            set {
                this.fzjgftblField = value;
            }
        }
        
        /// <remarks/>
        public double dlscjybmftbl {
            get {
                return this.dlscjybmftblField;
            }
            set {
                this.dlscjybmftblField = value;
            }
        }
        
        /// <remarks/>
        public double zjgdlscjybmyftsdseBq {
            get {
                return this.zjgdlscjybmyftsdseBqField;
            }
            set {
                this.zjgdlscjybmyftsdseBqField = value;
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
        public double fzjgfpsdseBq {
            get {
                return this.fzjgfpsdseBqField;
            }
            set {
                this.fzjgfpsdseBqField = value;
            }
        }
        
        /// <remarks/>
        public string sfsyxxwlqy {
            get {
                return this.sfsyxxwlqyField;
            }
            set {
                this.sfsyxxwlqyField = value;
            }
        }
        
        /// <remarks/>
        public string sfkjxzxqy {
            get {
                return this.sfkjxzxqyField;
            }
            set {
                this.sfkjxzxqyField = value;
            }
        }
        
        /// <remarks/>
        public string sfgxjsqy {
            get {
                return this.sfgxjsqyField;
            }
            set {
                this.sfgxjsqyField = value;
            }
        }
        
        /// <remarks/>
        public string sffsjsrgdynssx {
            get {
                return this.sffsjsrgdynssxField;
            }
            set {
                this.sffsjsrgdynssxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmcyrs")]
        public int qmcyrs {
            get {
                return this.qmcyrsField;
            }
            set {
                this.qmcyrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qccyrs")]
        public int qccyrs {
            get {
                return this.qccyrsField;
            }
            set {
                this.qccyrsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jczcze")]
        public double jczcze {
            get {
                return this.jczczeField;
            }
            set {
                this.jczczeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jmzcze")]
        public double jmzcze {
            get {
                return this.jmzczeField;
            }
            set {
                this.jmzczeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gjxzhjzhy")]
        public string gjxzhjzhy {
            get {
                return this.gjxzhjzhyField;
            }
            set {
                this.gjxzhjzhyField = value;
            }
        }
    }
}
