namespace belbelix._zensanex._004 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysds2015JdAFb3Body {
        
        private double hjBqField;
        
        private double hjLjField;
        
        private double fhtjdxxwlqyBqField;
        
        private double fhtjdxxwlqyLjField;
        
        private double jbzsBqField;
        
        private double jbzsLjField;
        
        private double gjxyzdfcdgxjsqyBqField;
        
        private double gjxyzdfcdgxjsqyLjField;
        
        private double jmdffxsdsdmzzzdfqyBqField;
        
        private double jmdffxsdsdmzzzdfqyLjField;
        
        private double qtzxyhBqField;
        
        private double qtzxyhLjField;
        
        private double jjtqhshpdxqxsldgxjsqyBqField;
        
        private double jjtqhshpdxqxsldgxjsqyLjField;
        
        private double yjxwhsydwzzqyBqField;
        
        private double yjxwhsydwzzqyLjField;
        
        private double dmqyBqField;
        
        private double dmqyLjField;
        
        private double szdqssyzdqyBqField;
        
        private double szdqssyzdqyLjField;
        
        private double szdqlcxysBqField;
        
        private double szdqlcxysLjField;
        
        private double szdqdcjjyqyBqField;
        
        private double szdqdcjjyqyLjField;
        
        private double jsxjxfwqyBqField;
        
        private double jsxjxfwqyLjField;
        
        private double xjkndqxbqyBqField;
        
        private double xjkndqxbqyLjField;
        
        private double xjkshegstsjjkfqxbqyBqField;
        
        private double xjkshegstsjjkfqxbqyLjField;
        
        private double zchcjzdqtcyjyqyBqField;
        
        private double zchcjzdqtcyjyqyLjField;
        
        private double jcdlxkxyldbjcdlqyBqField;
        
        private double jcdlxkxyldbjcdlqyLjField;
        
        private double jcdlxkxyldewjcdlqyBqField;
        
        private double jcdlxkxyldewjcdlqyLjField;
        
        private double tzcgbsyrmbjcdlqyBqField;
        
        private double tzcgbsyrmbjcdlqyLjField;
        
        private double xbjcdlsjqyBqField;
        
        private double xbjcdlsjqyLjField;
        
        private double gjghbjnzdjcdlsjqyBqField;
        
        private double gjghbjnzdjcdlsjqyLjField;
        
        private double fhtjdrjqyBqField;
        
        private double fhtjdrjqyLjField;
        
        private double gjghbjnzdrjqyBqField;
        
        private double gjghbjnzdrjqyLjField;
        
        private double szxbdqdgllcyqyBqField;
        
        private double szxbdqdgllcyqyLjField;
        
        private double fhtjdschzpscryzmypqyBqField;
        
        private double fhtjdschzpscryzmypqyLjField;
        
        private double zgcgjgxjsqyBqField;
        
        private double zgcgjgxjsqyLjField;
        
        private double xsgdqssyhqyBqField;
        
        private double xsgdqssyhqyLjField;
        
        private double xdhfwyhzqqyBqField;
        
        private double xdhfwyhzqqyLjField;
        
        private string qtzxyhqt1Field;
        
        private double qtzxyhqt1BqField;
        
        private double qtzxyhqt1LjField;
        
        private string qtzxyhqt2Field;
        
        private double qtzxyhqt2BqField;
        
        private double qtzxyhqt2LjField;
        
        private string jzmzlxField;
        
        private T_taxMLSbbQysds2015JdAFb3BodyQtxx[] qtxxField;
        
        /// <remarks/>
        public double hjBq {
            get {
                return this.hjBqField;
            }
            set {
                this.hjBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hjBqSpecified {
            get {
                return this.hjBqFieldSpecified;
            }
            set {
                this.hjBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double hjLj {
            get {
                return this.hjLjField;
            }
            set {
                this.hjLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hjLjSpecified {
            get {
                return this.hjLjFieldSpecified;
            }
            set {
                this.hjLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdxxwlqyBq {
            get {
                return this.fhtjdxxwlqyBqField;
            }
            set {
                this.fhtjdxxwlqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdxxwlqyBqSpecified {
            get {
                return this.fhtjdxxwlqyBqFieldSpecified;
            }
            set {
                this.fhtjdxxwlqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdxxwlqyLj {
            get {
                return this.fhtjdxxwlqyLjField;
            }
            set {
                this.fhtjdxxwlqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdxxwlqyLjSpecified {
            get {
                return this.fhtjdxxwlqyLjFieldSpecified;
            }
            set {
                this.fhtjdxxwlqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jbzsBq {
            get {
                return this.jbzsBqField;
            }
            set {
                this.jbzsBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jbzsBqSpecified {
            get {
                return this.jbzsBqFieldSpecified;
            }
            set {
                this.jbzsBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jbzsLj {
            get {
                return this.jbzsLjField;
            }
            set {
                this.jbzsLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jbzsLjSpecified {
            get {
                return this.jbzsLjFieldSpecified;
            }
            set {
                this.jbzsLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double gjxyzdfcdgxjsqyBq {
            get {
                return this.gjxyzdfcdgxjsqyBqField;
            }
            set {
                this.gjxyzdfcdgxjsqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjxyzdfcdgxjsqyBqSpecified {
            get {
                return this.gjxyzdfcdgxjsqyBqFieldSpecified;
            }
            set {
                this.gjxyzdfcdgxjsqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double gjxyzdfcdgxjsqyLj {
            get {
                return this.gjxyzdfcdgxjsqyLjField;
            }
            set {
                this.gjxyzdfcdgxjsqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjxyzdfcdgxjsqyLjSpecified {
            get {
                return this.gjxyzdfcdgxjsqyLjFieldSpecified;
            }
            set {
                this.gjxyzdfcdgxjsqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jmdffxsdsdmzzzdfqyBq {
            get {
                return this.jmdffxsdsdmzzzdfqyBqField;
            }
            set {
                this.jmdffxsdsdmzzzdfqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jmdffxsdsdmzzzdfqyBqSpecified {
            get {
                return this.jmdffxsdsdmzzzdfqyBqFieldSpecified;
            }
            set {
                this.jmdffxsdsdmzzzdfqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jmdffxsdsdmzzzdfqyLj {
            get {
                return this.jmdffxsdsdmzzzdfqyLjField;
            }
            set {
                this.jmdffxsdsdmzzzdfqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jmdffxsdsdmzzzdfqyLjSpecified {
            get {
                return this.jmdffxsdsdmzzzdfqyLjFieldSpecified;
            }
            set {
                this.jmdffxsdsdmzzzdfqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double qtzxyhBq {
            get {
                return this.qtzxyhBqField;
            }
            set {
                this.qtzxyhBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtzxyhBqSpecified {
            get {
                return this.qtzxyhBqFieldSpecified;
            }
            set {
                this.qtzxyhBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double qtzxyhLj {
            get {
                return this.qtzxyhLjField;
            }
            set {
                this.qtzxyhLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtzxyhLjSpecified {
            get {
                return this.qtzxyhLjFieldSpecified;
            }
            set {
                this.qtzxyhLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jjtqhshpdxqxsldgxjsqyBq {
            get {
                return this.jjtqhshpdxqxsldgxjsqyBqField;
            }
            set {
                this.jjtqhshpdxqxsldgxjsqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jjtqhshpdxqxsldgxjsqyBqSpecified {
            get {
                return this.jjtqhshpdxqxsldgxjsqyBqFieldSpecified;
            }
            set {
                this.jjtqhshpdxqxsldgxjsqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jjtqhshpdxqxsldgxjsqyLj {
            get {
                return this.jjtqhshpdxqxsldgxjsqyLjField;
            }
            set {
                this.jjtqhshpdxqxsldgxjsqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jjtqhshpdxqxsldgxjsqyLjSpecified {
            get {
                return this.jjtqhshpdxqxsldgxjsqyLjFieldSpecified;
            }
            set {
                this.jjtqhshpdxqxsldgxjsqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double yjxwhsydwzzqyBq {
            get {
                return this.yjxwhsydwzzqyBqField;
            }
            set {
                this.yjxwhsydwzzqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yjxwhsydwzzqyBqSpecified {
            get {
                return this.yjxwhsydwzzqyBqFieldSpecified;
            }
            set {
                this.yjxwhsydwzzqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double yjxwhsydwzzqyLj {
            get {
                return this.yjxwhsydwzzqyLjField;
            }
            set {
                this.yjxwhsydwzzqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yjxwhsydwzzqyLjSpecified {
            get {
                return this.yjxwhsydwzzqyLjFieldSpecified;
            }
            set {
                this.yjxwhsydwzzqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double dmqyBq {
            get {
                return this.dmqyBqField;
            }
            set {
                this.dmqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dmqyBqSpecified {
            get {
                return this.dmqyBqFieldSpecified;
            }
            set {
                this.dmqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double dmqyLj {
            get {
                return this.dmqyLjField;
            }
            set {
                this.dmqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dmqyLjSpecified {
            get {
                return this.dmqyLjFieldSpecified;
            }
            set {
                this.dmqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double szdqssyzdqyBq {
            get {
                return this.szdqssyzdqyBqField;
            }
            set {
                this.szdqssyzdqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqssyzdqyBqSpecified {
            get {
                return this.szdqssyzdqyBqFieldSpecified;
            }
            set {
                this.szdqssyzdqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double szdqssyzdqyLj {
            get {
                return this.szdqssyzdqyLjField;
            }
            set {
                this.szdqssyzdqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqssyzdqyLjSpecified {
            get {
                return this.szdqssyzdqyLjFieldSpecified;
            }
            set {
                this.szdqssyzdqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double szdqlcxysBq {
            get {
                return this.szdqlcxysBqField;
            }
            set {
                this.szdqlcxysBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqlcxysBqSpecified {
            get {
                return this.szdqlcxysBqFieldSpecified;
            }
            set {
                this.szdqlcxysBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double szdqlcxysLj {
            get {
                return this.szdqlcxysLjField;
            }
            set {
                this.szdqlcxysLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqlcxysLjSpecified {
            get {
                return this.szdqlcxysLjFieldSpecified;
            }
            set {
                this.szdqlcxysLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double szdqdcjjyqyBq {
            get {
                return this.szdqdcjjyqyBqField;
            }
            set {
                this.szdqdcjjyqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqdcjjyqyBqSpecified {
            get {
                return this.szdqdcjjyqyBqFieldSpecified;
            }
            set {
                this.szdqdcjjyqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double szdqdcjjyqyLj {
            get {
                return this.szdqdcjjyqyLjField;
            }
            set {
                this.szdqdcjjyqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqdcjjyqyLjSpecified {
            get {
                return this.szdqdcjjyqyLjFieldSpecified;
            }
            set {
                this.szdqdcjjyqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jsxjxfwqyBq {
            get {
                return this.jsxjxfwqyBqField;
            }
            set {
                this.jsxjxfwqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jsxjxfwqyBqSpecified {
            get {
                return this.jsxjxfwqyBqFieldSpecified;
            }
            set {
                this.jsxjxfwqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jsxjxfwqyLj {
            get {
                return this.jsxjxfwqyLjField;
            }
            set {
                this.jsxjxfwqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jsxjxfwqyLjSpecified {
            get {
                return this.jsxjxfwqyLjFieldSpecified;
            }
            set {
                this.jsxjxfwqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xjkndqxbqyBq {
            get {
                return this.xjkndqxbqyBqField;
            }
            set {
                this.xjkndqxbqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xjkndqxbqyBqSpecified {
            get {
                return this.xjkndqxbqyBqFieldSpecified;
            }
            set {
                this.xjkndqxbqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xjkndqxbqyLj {
            get {
                return this.xjkndqxbqyLjField;
            }
            set {
                this.xjkndqxbqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xjkndqxbqyLjSpecified {
            get {
                return this.xjkndqxbqyLjFieldSpecified;
            }
            set {
                this.xjkndqxbqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xjkshegstsjjkfqxbqyBq {
            get {
                return this.xjkshegstsjjkfqxbqyBqField;
            }
            set {
                this.xjkshegstsjjkfqxbqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xjkshegstsjjkfqxbqyBqSpecified {
            get {
                return this.xjkshegstsjjkfqxbqyBqFieldSpecified;
            }
            set {
                this.xjkshegstsjjkfqxbqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xjkshegstsjjkfqxbqyLj {
            get {
                return this.xjkshegstsjjkfqxbqyLjField;
            }
            set {
                this.xjkshegstsjjkfqxbqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xjkshegstsjjkfqxbqyLjSpecified {
            get {
                return this.xjkshegstsjjkfqxbqyLjFieldSpecified;
            }
            set {
                this.xjkshegstsjjkfqxbqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double zchcjzdqtcyjyqyBq {
            get {
                return this.zchcjzdqtcyjyqyBqField;
            }
            set {
                this.zchcjzdqtcyjyqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zchcjzdqtcyjyqyBqSpecified {
            get {
                return this.zchcjzdqtcyjyqyBqFieldSpecified;
            }
            set {
                this.zchcjzdqtcyjyqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double zchcjzdqtcyjyqyLj {
            get {
                return this.zchcjzdqtcyjyqyLjField;
            }
            set {
                this.zchcjzdqtcyjyqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zchcjzdqtcyjyqyLjSpecified {
            get {
                return this.zchcjzdqtcyjyqyLjFieldSpecified;
            }
            set {
                this.zchcjzdqtcyjyqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jcdlxkxyldbjcdlqyBq {
            get {
                return this.jcdlxkxyldbjcdlqyBqField;
            }
            set {
                this.jcdlxkxyldbjcdlqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jcdlxkxyldbjcdlqyBqSpecified {
            get {
                return this.jcdlxkxyldbjcdlqyBqFieldSpecified;
            }
            set {
                this.jcdlxkxyldbjcdlqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jcdlxkxyldbjcdlqyLj {
            get {
                return this.jcdlxkxyldbjcdlqyLjField;
            }
            set {
                this.jcdlxkxyldbjcdlqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jcdlxkxyldbjcdlqyLjSpecified {
            get {
                return this.jcdlxkxyldbjcdlqyLjFieldSpecified;
            }
            set {
                this.jcdlxkxyldbjcdlqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jcdlxkxyldewjcdlqyBq {
            get {
                return this.jcdlxkxyldewjcdlqyBqField;
            }
            set {
                this.jcdlxkxyldewjcdlqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jcdlxkxyldewjcdlqyBqSpecified {
            get {
                return this.jcdlxkxyldewjcdlqyBqFieldSpecified;
            }
            set {
                this.jcdlxkxyldewjcdlqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jcdlxkxyldewjcdlqyLj {
            get {
                return this.jcdlxkxyldewjcdlqyLjField;
            }
            set {
                this.jcdlxkxyldewjcdlqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jcdlxkxyldewjcdlqyLjSpecified {
            get {
                return this.jcdlxkxyldewjcdlqyLjFieldSpecified;
            }
            set {
                this.jcdlxkxyldewjcdlqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double tzcgbsyrmbjcdlqyBq {
            get {
                return this.tzcgbsyrmbjcdlqyBqField;
            }
            set {
                this.tzcgbsyrmbjcdlqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tzcgbsyrmbjcdlqyBqSpecified {
            get {
                return this.tzcgbsyrmbjcdlqyBqFieldSpecified;
            }
            set {
                this.tzcgbsyrmbjcdlqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double tzcgbsyrmbjcdlqyLj {
            get {
                return this.tzcgbsyrmbjcdlqyLjField;
            }
            set {
                this.tzcgbsyrmbjcdlqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tzcgbsyrmbjcdlqyLjSpecified {
            get {
                return this.tzcgbsyrmbjcdlqyLjFieldSpecified;
            }
            set {
                this.tzcgbsyrmbjcdlqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xbjcdlsjqyBq {
            get {
                return this.xbjcdlsjqyBqField;
            }
            set {
                this.xbjcdlsjqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xbjcdlsjqyBqSpecified {
            get {
                return this.xbjcdlsjqyBqFieldSpecified;
            }
            set {
                this.xbjcdlsjqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xbjcdlsjqyLj {
            get {
                return this.xbjcdlsjqyLjField;
            }
            set {
                this.xbjcdlsjqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xbjcdlsjqyLjSpecified {
            get {
                return this.xbjcdlsjqyLjFieldSpecified;
            }
            set {
                this.xbjcdlsjqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double gjghbjnzdjcdlsjqyBq {
            get {
                return this.gjghbjnzdjcdlsjqyBqField;
            }
            set {
                this.gjghbjnzdjcdlsjqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjghbjnzdjcdlsjqyBqSpecified {
            get {
                return this.gjghbjnzdjcdlsjqyBqFieldSpecified;
            }
            set {
                this.gjghbjnzdjcdlsjqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double gjghbjnzdjcdlsjqyLj {
            get {
                return this.gjghbjnzdjcdlsjqyLjField;
            }
            set {
                this.gjghbjnzdjcdlsjqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjghbjnzdjcdlsjqyLjSpecified {
            get {
                return this.gjghbjnzdjcdlsjqyLjFieldSpecified;
            }
            set {
                this.gjghbjnzdjcdlsjqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdrjqyBq {
            get {
                return this.fhtjdrjqyBqField;
            }
            set {
                this.fhtjdrjqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdrjqyBqSpecified {
            get {
                return this.fhtjdrjqyBqFieldSpecified;
            }
            set {
                this.fhtjdrjqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdrjqyLj {
            get {
                return this.fhtjdrjqyLjField;
            }
            set {
                this.fhtjdrjqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdrjqyLjSpecified {
            get {
                return this.fhtjdrjqyLjFieldSpecified;
            }
            set {
                this.fhtjdrjqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double gjghbjnzdrjqyBq {
            get {
                return this.gjghbjnzdrjqyBqField;
            }
            set {
                this.gjghbjnzdrjqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjghbjnzdrjqyBqSpecified {
            get {
                return this.gjghbjnzdrjqyBqFieldSpecified;
            }
            set {
                this.gjghbjnzdrjqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double gjghbjnzdrjqyLj {
            get {
                return this.gjghbjnzdrjqyLjField;
            }
            set {
                this.gjghbjnzdrjqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjghbjnzdrjqyLjSpecified {
            get {
                return this.gjghbjnzdrjqyLjFieldSpecified;
            }
            set {
                this.gjghbjnzdrjqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double szxbdqdgllcyqyBq {
            get {
                return this.szxbdqdgllcyqyBqField;
            }
            set {
                this.szxbdqdgllcyqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szxbdqdgllcyqyBqSpecified {
            get {
                return this.szxbdqdgllcyqyBqFieldSpecified;
            }
            set {
                this.szxbdqdgllcyqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double szxbdqdgllcyqyLj {
            get {
                return this.szxbdqdgllcyqyLjField;
            }
            set {
                this.szxbdqdgllcyqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szxbdqdgllcyqyLjSpecified {
            get {
                return this.szxbdqdgllcyqyLjFieldSpecified;
            }
            set {
                this.szxbdqdgllcyqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdschzpscryzmypqyBq {
            get {
                return this.fhtjdschzpscryzmypqyBqField;
            }
            set {
                this.fhtjdschzpscryzmypqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdschzpscryzmypqyBqSpecified {
            get {
                return this.fhtjdschzpscryzmypqyBqFieldSpecified;
            }
            set {
                this.fhtjdschzpscryzmypqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdschzpscryzmypqyLj {
            get {
                return this.fhtjdschzpscryzmypqyLjField;
            }
            set {
                this.fhtjdschzpscryzmypqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdschzpscryzmypqyLjSpecified {
            get {
                return this.fhtjdschzpscryzmypqyLjFieldSpecified;
            }
            set {
                this.fhtjdschzpscryzmypqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double zgcgjgxjsqyBq {
            get {
                return this.zgcgjgxjsqyBqField;
            }
            set {
                this.zgcgjgxjsqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zgcgjgxjsqyBqSpecified {
            get {
                return this.zgcgjgxjsqyBqFieldSpecified;
            }
            set {
                this.zgcgjgxjsqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double zgcgjgxjsqyLj {
            get {
                return this.zgcgjgxjsqyLjField;
            }
            set {
                this.zgcgjgxjsqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zgcgjgxjsqyLjSpecified {
            get {
                return this.zgcgjgxjsqyLjFieldSpecified;
            }
            set {
                this.zgcgjgxjsqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xsgdqssyhqyBq {
            get {
                return this.xsgdqssyhqyBqField;
            }
            set {
                this.xsgdqssyhqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xsgdqssyhqyBqSpecified {
            get {
                return this.xsgdqssyhqyBqFieldSpecified;
            }
            set {
                this.xsgdqssyhqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xsgdqssyhqyLj {
            get {
                return this.xsgdqssyhqyLjField;
            }
            set {
                this.xsgdqssyhqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xsgdqssyhqyLjSpecified {
            get {
                return this.xsgdqssyhqyLjFieldSpecified;
            }
            set {
                this.xsgdqssyhqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xdhfwyhzqqyBq {
            get {
                return this.xdhfwyhzqqyBqField;
            }
            set {
                this.xdhfwyhzqqyBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xdhfwyhzqqyBqSpecified {
            get {
                return this.xdhfwyhzqqyBqFieldSpecified;
            }
            set {
                this.xdhfwyhzqqyBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xdhfwyhzqqyLj {
            get {
                return this.xdhfwyhzqqyLjField;
            }
            set {
                this.xdhfwyhzqqyLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xdhfwyhzqqyLjSpecified {
            get {
                return this.xdhfwyhzqqyLjFieldSpecified;
            }
            set {
                this.xdhfwyhzqqyLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string qtzxyhqt1 {
            get {
                return this.qtzxyhqt1Field;
            }
            set {
                this.qtzxyhqt1Field = value;
            }
        }
        
        /// <remarks/>
        public double qtzxyhqt1Bq {
            get {
                return this.qtzxyhqt1BqField;
            }
            set {
                this.qtzxyhqt1BqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtzxyhqt1BqSpecified {
            get {
                return this.qtzxyhqt1BqFieldSpecified;
            }
            set {
                this.qtzxyhqt1BqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double qtzxyhqt1Lj {
            get {
                return this.qtzxyhqt1LjField;
            }
            set {
                this.qtzxyhqt1LjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtzxyhqt1LjSpecified {
            get {
                return this.qtzxyhqt1LjFieldSpecified;
            }
            set {
                this.qtzxyhqt1LjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string qtzxyhqt2 {
            get {
                return this.qtzxyhqt2Field;
            }
            set {
                this.qtzxyhqt2Field = value;
            }
        }
        
        /// <remarks/>
        public double qtzxyhqt2Bq {
            get {
                return this.qtzxyhqt2BqField;
            }
            set {
                this.qtzxyhqt2BqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtzxyhqt2BqSpecified {
            get {
                return this.qtzxyhqt2BqFieldSpecified;
            }
            set {
                this.qtzxyhqt2BqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double qtzxyhqt2Lj {
            get {
                return this.qtzxyhqt2LjField;
            }
            set {
                this.qtzxyhqt2LjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtzxyhqt2LjSpecified {
            get {
                return this.qtzxyhqt2LjFieldSpecified;
            }
            set {
                this.qtzxyhqt2LjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string jzmzlx {
            get {
                return this.jzmzlxField;
            }
            set {
                this.jzmzlxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtxx")]
        public T_taxMLSbbQysds2015JdAFb3BodyQtxx[] qtxx {
            get {
                return this.qtxxField;
            }
            set {
                this.qtxxField = value;
            }
        }
        
        private bool hjBqFieldSpecified = true;
        
        private bool hjLjFieldSpecified = true;
        
        private bool fhtjdxxwlqyBqFieldSpecified = true;
        
        private bool fhtjdxxwlqyLjFieldSpecified = true;
        
        private bool jbzsBqFieldSpecified = true;
        
        private bool jbzsLjFieldSpecified = true;
        
        private bool gjxyzdfcdgxjsqyBqFieldSpecified = true;
        
        private bool gjxyzdfcdgxjsqyLjFieldSpecified = true;
        
        private bool jmdffxsdsdmzzzdfqyBqFieldSpecified = true;
        
        private bool jmdffxsdsdmzzzdfqyLjFieldSpecified = true;
        
        private bool qtzxyhBqFieldSpecified = true;
        
        private bool qtzxyhLjFieldSpecified = true;
        
        private bool jjtqhshpdxqxsldgxjsqyBqFieldSpecified = true;
        
        private bool jjtqhshpdxqxsldgxjsqyLjFieldSpecified = true;
        
        private bool yjxwhsydwzzqyBqFieldSpecified = true;
        
        private bool yjxwhsydwzzqyLjFieldSpecified = true;
        
        private bool dmqyBqFieldSpecified = true;
        
        private bool dmqyLjFieldSpecified = true;
        
        private bool szdqssyzdqyBqFieldSpecified = true;
        
        private bool szdqssyzdqyLjFieldSpecified = true;
        
        private bool szdqlcxysBqFieldSpecified = true;
        
        private bool szdqlcxysLjFieldSpecified = true;
        
        private bool szdqdcjjyqyBqFieldSpecified = true;
        
        private bool szdqdcjjyqyLjFieldSpecified = true;
        
        private bool jsxjxfwqyBqFieldSpecified = true;
        
        private bool jsxjxfwqyLjFieldSpecified = true;
        
        private bool xjkndqxbqyBqFieldSpecified = true;
        
        private bool xjkndqxbqyLjFieldSpecified = true;
        
        private bool xjkshegstsjjkfqxbqyBqFieldSpecified = true;
        
        private bool xjkshegstsjjkfqxbqyLjFieldSpecified = true;
        
        private bool zchcjzdqtcyjyqyBqFieldSpecified = true;
        
        private bool zchcjzdqtcyjyqyLjFieldSpecified = true;
        
        private bool jcdlxkxyldbjcdlqyBqFieldSpecified = true;
        
        private bool jcdlxkxyldbjcdlqyLjFieldSpecified = true;
        
        private bool jcdlxkxyldewjcdlqyBqFieldSpecified = true;
        
        private bool jcdlxkxyldewjcdlqyLjFieldSpecified = true;
        
        private bool tzcgbsyrmbjcdlqyBqFieldSpecified = true;
        
        private bool tzcgbsyrmbjcdlqyLjFieldSpecified = true;
        
        private bool xbjcdlsjqyBqFieldSpecified = true;
        
        private bool xbjcdlsjqyLjFieldSpecified = true;
        
        private bool gjghbjnzdjcdlsjqyBqFieldSpecified = true;
        
        private bool gjghbjnzdjcdlsjqyLjFieldSpecified = true;
        
        private bool fhtjdrjqyBqFieldSpecified = true;
        
        private bool fhtjdrjqyLjFieldSpecified = true;
        
        private bool gjghbjnzdrjqyBqFieldSpecified = true;
        
        private bool gjghbjnzdrjqyLjFieldSpecified = true;
        
        private bool szxbdqdgllcyqyBqFieldSpecified = true;
        
        private bool szxbdqdgllcyqyLjFieldSpecified = true;
        
        private bool fhtjdschzpscryzmypqyBqFieldSpecified = true;
        
        private bool fhtjdschzpscryzmypqyLjFieldSpecified = true;
        
        private bool zgcgjgxjsqyBqFieldSpecified = true;
        
        private bool zgcgjgxjsqyLjFieldSpecified = true;
        
        private bool xsgdqssyhqyBqFieldSpecified = true;
        
        private bool xsgdqssyhqyLjFieldSpecified = true;
        
        private bool xdhfwyhzqqyBqFieldSpecified = true;
        
        private bool xdhfwyhzqqyLjFieldSpecified = true;
        
        private bool qtzxyhqt1BqFieldSpecified = true;
        
        private bool qtzxyhqt1LjFieldSpecified = true;
        
        private bool qtzxyhqt2BqFieldSpecified = true;
        
        private bool qtzxyhqt2LjFieldSpecified = true;
        
        /// <remarks/>
        public T_taxMLSbbQysds2015JdAFb3Body() {
            this.qtxxField = new T_taxMLSbbQysds2015JdAFb3BodyQtxx[0];
        }
    }
}
