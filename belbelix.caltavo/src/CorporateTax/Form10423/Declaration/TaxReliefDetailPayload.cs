namespace CorporateTax.Form10423.Declaration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxReliefDetailPayload {
        
        private double fhtjxxwlqyField;
        
        private bool fhtjxxwlqyFieldSpecified;
        
        private double xwjbzsField;
        
        private bool xwjbzsFieldSpecified;
        
        private double gjzdfcgxjsqyField;
        
        private bool gjzdfcgxjsqyFieldSpecified;
        
        private double jmdfmzzzdfqyField;
        
        private bool jmdfmzzzdfqyFieldSpecified;
        
        private double qtzxyhField;
        
        private bool qtzxyhFieldSpecified;
        
        private double tqxqgxjsqyField;
        
        private bool tqxqgxjsqyFieldSpecified;
        
        private double whsydwzzqyField;
        
        private bool whsydwzzqyFieldSpecified;
        
        private double dmqyField;
        
        private bool dmqyFieldSpecified;
        
        private double szssyzqyField;
        
        private bool szssyzqyFieldSpecified;
        
        private double szncxysField;
        
        private bool szncxysFieldSpecified;
        
        private double szcjyqyField;
        
        private bool szcjyqyFieldSpecified;
        
        private double jsxjfwqyField;
        
        private bool jsxjfwqyFieldSpecified;
        
        private double xjxbqyField;
        
        private bool xjxbqyFieldSpecified;
        
        private double xjkfqxbqyField;
        
        private bool xjkfqxbqyFieldSpecified;
        
        private double cjzdqtcyjyField;
        
        private bool cjzdqtcyjyFieldSpecified;
        
        private double xkxyldbwmdjcdlqyField;
        
        private bool xkxyldbwmdjcdlqyFieldSpecified;
        
        private double xkxyldewwmdjcdlqyField;
        
        private bool xkxyldewwmdjcdlqyFieldSpecified;
        
        private double cgbsyjcdlscqyField;
        
        private bool cgbsyjcdlscqyFieldSpecified;
        
        private double xbjcdlsjqyField;
        
        private bool xbjcdlsjqyFieldSpecified;
        
        private double gjghzdjcdlsjqyField;
        
        private bool gjghzdjcdlsjqyFieldSpecified;
        
        private double fhtjrjqyField;
        
        private bool fhtjrjqyFieldSpecified;
        
        private double gjghzdrjqyField;
        
        private bool gjghzdrjqyFieldSpecified;
        
        private double xbdqglcyqyField;
        
        private bool xbdqglcyqyFieldSpecified;
        
        private double sczbscryzmypqyField;
        
        private bool sczbscryzmypqyFieldSpecified;
        
        private double xsgdqyhqyField;
        
        private bool xsgdqyhqyFieldSpecified;
        
        private double xdfwhzqqyField;
        
        private bool xdfwhzqqyFieldSpecified;
        
        private double qtField;
        
        private bool qtFieldSpecified;
        
        private double fdsljbqysdsdjjmsyhField;
        
        private bool fdsljbqysdsdjjmsyhFieldSpecified;
        
        private double hjField;
        
        private bool hjFieldSpecified;
        
        private string qt1Field;
        
        private string jzmzlxField;
        
        private double gxjsqydslyhField;
        
        private bool gxjsqydslyhFieldSpecified;
        
        private double lsszdqmzsdsField;
        
        private bool lsszdqmzsdsFieldSpecified;
        
        private double ldszdqmzsdsField;
        
        private bool ldszdqmzsdsFieldSpecified;
        
        private string szssyzqyqtField;
        
        private double szssyzqyqtjeField;
        
        private bool szssyzqyqtjeFieldSpecified;
        
        private double ncxylsdqmzsdsField;
        
        private bool ncxylsdqmzsdsFieldSpecified;
        
        private double ncxylddqmzsdsField;
        
        private bool ncxylddqmzsdsFieldSpecified;
        
        private string szncxysqtField;
        
        private double szncxysqtjeField;
        
        private bool szncxysqtjeFieldSpecified;
        
        private double szdqjylsdqmzsdsField;
        
        private bool szdqjylsdqmzsdsFieldSpecified;
        
        private double szdqjylddqmzsdsField;
        
        private bool szdqjylddqmzsdsFieldSpecified;
        
        private string szcjyqyqtField;
        
        private double szcjyqyqtjeField;
        
        private bool szcjyqyqtjeFieldSpecified;
        
        private double cjzdqtcyjyxgField;
        
        private bool cjzdqtcyjyxgFieldSpecified;
        
        private double cjzdqtcyjygxField;
        
        private bool cjzdqtcyjygxFieldSpecified;
        
        private double cjzdqtcytysbField;
        
        private bool cjzdqtcytysbFieldSpecified;
        
        private double tzejcdldqjmqysdsField;
        
        private bool tzejcdldqjmqysdsFieldSpecified;
        
        private double jcdlfzcsqyField;
        
        private bool jcdlfzcsqyFieldSpecified;
        
        private double jcdlgjzyclscsbqyField;
        
        private bool jcdlgjzyclscsbqyFieldSpecified;
        
        private string qt2Field;
        
        private double qt2jeField;
        
        private bool qt2jeFieldSpecified;
        
        private string qt3Field;
        
        private double qt3jeField;
        
        private bool qt3jeFieldSpecified;
        
        private double jcdldqjmqysdsField;
        
        private bool jcdldqjmqysdsFieldSpecified;
        
        private double jcdljaslzsqysdsField;
        
        private bool jcdljaslzsqysdsFieldSpecified;
        
        private double tzejcdljaslzsqysdsField;
        
        private bool tzejcdljaslzsqysdsFieldSpecified;
        
        public double fhtjxxwlqy {
            get {
                return this.fhtjxxwlqyField;
            }
            set {
                this.fhtjxxwlqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjxxwlqySpecified {
            get {
                return this.fhtjxxwlqyFieldSpecified;
            }
            set {
                this.fhtjxxwlqyFieldSpecified = value;
            }
        }
        
        public double xwjbzs {
            get {
                return this.xwjbzsField;
            }
            set {
                this.xwjbzsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xwjbzsSpecified {
            get {
                return this.xwjbzsFieldSpecified;
            }
            set {
                this.xwjbzsFieldSpecified = value;
            }
        }
        
        public double gjzdfcgxjsqy {
            get {
                return this.gjzdfcgxjsqyField;
            }
            set {
                this.gjzdfcgxjsqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjzdfcgxjsqySpecified {
            get {
                return this.gjzdfcgxjsqyFieldSpecified;
            }
            set {
                this.gjzdfcgxjsqyFieldSpecified = value;
            }
        }
        
        public double jmdfmzzzdfqy {
            get {
                return this.jmdfmzzzdfqyField;
            }
            set {
                this.jmdfmzzzdfqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jmdfmzzzdfqySpecified {
            get {
                return this.jmdfmzzzdfqyFieldSpecified;
            }
            set {
                this.jmdfmzzzdfqyFieldSpecified = value;
            }
        }
        
        public double qtzxyh {
            get {
                return this.qtzxyhField;
            }
            set {
                this.qtzxyhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtzxyhSpecified {
            get {
                return this.qtzxyhFieldSpecified;
            }
            set {
                this.qtzxyhFieldSpecified = value;
            }
        }
        
        public double tqxqgxjsqy {
            get {
                return this.tqxqgxjsqyField;
            }
            set {
                this.tqxqgxjsqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tqxqgxjsqySpecified {
            get {
                return this.tqxqgxjsqyFieldSpecified;
            }
            set {
                this.tqxqgxjsqyFieldSpecified = value;
            }
        }
        
        public double whsydwzzqy {
            get {
                return this.whsydwzzqyField;
            }
            set {
                this.whsydwzzqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool whsydwzzqySpecified {
            get {
                return this.whsydwzzqyFieldSpecified;
            }
            set {
                this.whsydwzzqyFieldSpecified = value;
            }
        }
        
        public double dmqy {
            get {
                return this.dmqyField;
            }
            set {
                this.dmqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dmqySpecified {
            get {
                return this.dmqyFieldSpecified;
            }
            set {
                this.dmqyFieldSpecified = value;
            }
        }
        
        public double szssyzqy {
            get {
                return this.szssyzqyField;
            }
            set {
                this.szssyzqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szssyzqySpecified {
            get {
                return this.szssyzqyFieldSpecified;
            }
            set {
                this.szssyzqyFieldSpecified = value;
            }
        }
        
        public double szncxys {
            get {
                return this.szncxysField;
            }
            set {
                this.szncxysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szncxysSpecified {
            get {
                return this.szncxysFieldSpecified;
            }
            set {
                this.szncxysFieldSpecified = value;
            }
        }
        
        public double szcjyqy {
            get {
                return this.szcjyqyField;
            }
            set {
                this.szcjyqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szcjyqySpecified {
            get {
                return this.szcjyqyFieldSpecified;
            }
            set {
                this.szcjyqyFieldSpecified = value;
            }
        }
        
        public double jsxjfwqy {
            get {
                return this.jsxjfwqyField;
            }
            set {
                this.jsxjfwqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jsxjfwqySpecified {
            get {
                return this.jsxjfwqyFieldSpecified;
            }
            set {
                this.jsxjfwqyFieldSpecified = value;
            }
        }
        
        public double xjxbqy {
            get {
                return this.xjxbqyField;
            }
            set {
                this.xjxbqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xjxbqySpecified {
            get {
                return this.xjxbqyFieldSpecified;
            }
            set {
                this.xjxbqyFieldSpecified = value;
            }
        }
        
        public double xjkfqxbqy {
            get {
                return this.xjkfqxbqyField;
            }
            set {
                this.xjkfqxbqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xjkfqxbqySpecified {
            get {
                return this.xjkfqxbqyFieldSpecified;
            }
            set {
                this.xjkfqxbqyFieldSpecified = value;
            }
        }
        
        public double cjzdqtcyjy {
            get {
                return this.cjzdqtcyjyField;
            }
            set {
                this.cjzdqtcyjyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cjzdqtcyjySpecified {
            get {
                return this.cjzdqtcyjyFieldSpecified;
            }
            set {
                this.cjzdqtcyjyFieldSpecified = value;
            }
        }
        
        public double xkxyldbwmdjcdlqy {
            get {
                return this.xkxyldbwmdjcdlqyField;
            }
            set {
                this.xkxyldbwmdjcdlqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xkxyldbwmdjcdlqySpecified {
            get {
                return this.xkxyldbwmdjcdlqyFieldSpecified;
            }
            set {
                this.xkxyldbwmdjcdlqyFieldSpecified = value;
            }
        }
        
        public double xkxyldewwmdjcdlqy {
            get {
                return this.xkxyldewwmdjcdlqyField;
            }
            set {
                this.xkxyldewwmdjcdlqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xkxyldewwmdjcdlqySpecified {
            get {
                return this.xkxyldewwmdjcdlqyFieldSpecified;
            }
            set {
                this.xkxyldewwmdjcdlqyFieldSpecified = value;
            }
        }
        
        public double cgbsyjcdlscqy {
            get {
                return this.cgbsyjcdlscqyField;
            }
            set {
                this.cgbsyjcdlscqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cgbsyjcdlscqySpecified {
            get {
                return this.cgbsyjcdlscqyFieldSpecified;
            }
            set {
                this.cgbsyjcdlscqyFieldSpecified = value;
            }
        }
        
        public double xbjcdlsjqy {
            get {
                return this.xbjcdlsjqyField;
            }
            set {
                this.xbjcdlsjqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xbjcdlsjqySpecified {
            get {
                return this.xbjcdlsjqyFieldSpecified;
            }
            set {
                this.xbjcdlsjqyFieldSpecified = value;
            }
        }
        
        public double gjghzdjcdlsjqy {
            get {
                return this.gjghzdjcdlsjqyField;
            }
            set {
                this.gjghzdjcdlsjqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjghzdjcdlsjqySpecified {
            get {
                return this.gjghzdjcdlsjqyFieldSpecified;
            }
            set {
                this.gjghzdjcdlsjqyFieldSpecified = value;
            }
        }
        
        public double fhtjrjqy {
            get {
                return this.fhtjrjqyField;
            }
            set {
                this.fhtjrjqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjrjqySpecified {
            get {
                return this.fhtjrjqyFieldSpecified;
            }
            set {
                this.fhtjrjqyFieldSpecified = value;
            }
        }
        
        public double gjghzdrjqy {
            get {
                return this.gjghzdrjqyField;
            }
            set {
                this.gjghzdrjqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjghzdrjqySpecified {
            get {
                return this.gjghzdrjqyFieldSpecified;
            }
            set {
                this.gjghzdrjqyFieldSpecified = value;
            }
        }
        
        public double xbdqglcyqy {
            get {
                return this.xbdqglcyqyField;
            }
            set {
                this.xbdqglcyqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xbdqglcyqySpecified {
            get {
                return this.xbdqglcyqyFieldSpecified;
            }
            set {
                this.xbdqglcyqyFieldSpecified = value;
            }
        }
        
        public double sczbscryzmypqy {
            get {
                return this.sczbscryzmypqyField;
            }
            set {
                this.sczbscryzmypqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sczbscryzmypqySpecified {
            get {
                return this.sczbscryzmypqyFieldSpecified;
            }
            set {
                this.sczbscryzmypqyFieldSpecified = value;
            }
        }
        
        public double xsgdqyhqy {
            get {
                return this.xsgdqyhqyField;
            }
            set {
                this.xsgdqyhqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xsgdqyhqySpecified {
            get {
                return this.xsgdqyhqyFieldSpecified;
            }
            set {
                this.xsgdqyhqyFieldSpecified = value;
            }
        }
        
        public double xdfwhzqqy {
            get {
                return this.xdfwhzqqyField;
            }
            set {
                this.xdfwhzqqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xdfwhzqqySpecified {
            get {
                return this.xdfwhzqqyFieldSpecified;
            }
            set {
                this.xdfwhzqqyFieldSpecified = value;
            }
        }
        
        public double qt {
            get {
                return this.qtField;
            }
            set {
                this.qtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtSpecified {
            get {
                return this.qtFieldSpecified;
            }
            set {
                this.qtFieldSpecified = value;
            }
        }
        
        public double fdsljbqysdsdjjmsyh {
            get {
                return this.fdsljbqysdsdjjmsyhField;
            }
            set {
                this.fdsljbqysdsdjjmsyhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fdsljbqysdsdjjmsyhSpecified {
            get {
                return this.fdsljbqysdsdjjmsyhFieldSpecified;
            }
            set {
                this.fdsljbqysdsdjjmsyhFieldSpecified = value;
            }
        }
        
        public double hj {
            get {
                return this.hjField;
            }
            set {
                this.hjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hjSpecified {
            get {
                return this.hjFieldSpecified;
            }
            set {
                this.hjFieldSpecified = value;
            }
        }
        
        public string qt1 {
            get {
                return this.qt1Field;
            }
            set {
                this.qt1Field = value;
            }
        }
        
        public string jzmzlx {
            get {
                return this.jzmzlxField;
            }
            set {
                this.jzmzlxField = value;
            }
        }
        
        public double gxjsqydslyh {
            get {
                return this.gxjsqydslyhField;
            }
            set {
                this.gxjsqydslyhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gxjsqydslyhSpecified {
            get {
                return this.gxjsqydslyhFieldSpecified;
            }
            set {
                this.gxjsqydslyhFieldSpecified = value;
            }
        }
        
        public double lsszdqmzsds {
            get {
                return this.lsszdqmzsdsField;
            }
            set {
                this.lsszdqmzsdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lsszdqmzsdsSpecified {
            get {
                return this.lsszdqmzsdsFieldSpecified;
            }
            set {
                this.lsszdqmzsdsFieldSpecified = value;
            }
        }
        
        public double ldszdqmzsds {
            get {
                return this.ldszdqmzsdsField;
            }
            set {
                this.ldszdqmzsdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ldszdqmzsdsSpecified {
            get {
                return this.ldszdqmzsdsFieldSpecified;
            }
            set {
                this.ldszdqmzsdsFieldSpecified = value;
            }
        }
        
        public string szssyzqyqt {
            get {
                return this.szssyzqyqtField;
            }
            set {
                this.szssyzqyqtField = value;
            }
        }
        
        public double szssyzqyqtje {
            get {
                return this.szssyzqyqtjeField;
            }
            set {
                this.szssyzqyqtjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szssyzqyqtjeSpecified {
            get {
                return this.szssyzqyqtjeFieldSpecified;
            }
            set {
                this.szssyzqyqtjeFieldSpecified = value;
            }
        }
        
        public double ncxylsdqmzsds {
            get {
                return this.ncxylsdqmzsdsField;
            }
            set {
                this.ncxylsdqmzsdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncxylsdqmzsdsSpecified {
            get {
                return this.ncxylsdqmzsdsFieldSpecified;
            }
            set {
                this.ncxylsdqmzsdsFieldSpecified = value;
            }
        }
        
        public double ncxylddqmzsds {
            get {
                return this.ncxylddqmzsdsField;
            }
            set {
                this.ncxylddqmzsdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncxylddqmzsdsSpecified {
            get {
                return this.ncxylddqmzsdsFieldSpecified;
            }
            set {
                this.ncxylddqmzsdsFieldSpecified = value;
            }
        }
        
        public string szncxysqt {
            get {
                return this.szncxysqtField;
            }
            set {
                this.szncxysqtField = value;
            }
        }
        
        public double szncxysqtje {
            get {
                return this.szncxysqtjeField;
            }
            set {
                this.szncxysqtjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szncxysqtjeSpecified {
            get {
                return this.szncxysqtjeFieldSpecified;
            }
            set {
                this.szncxysqtjeFieldSpecified = value;
            }
        }
        
        public double szdqjylsdqmzsds {
            get {
                return this.szdqjylsdqmzsdsField;
            }
            set {
                this.szdqjylsdqmzsdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqjylsdqmzsdsSpecified {
            get {
                return this.szdqjylsdqmzsdsFieldSpecified;
            }
            set {
                this.szdqjylsdqmzsdsFieldSpecified = value;
            }
        }
        
        public double szdqjylddqmzsds {
            get {
                return this.szdqjylddqmzsdsField;
            }
            set {
                this.szdqjylddqmzsdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqjylddqmzsdsSpecified {
            get {
                return this.szdqjylddqmzsdsFieldSpecified;
            }
            set {
                this.szdqjylddqmzsdsFieldSpecified = value;
            }
        }
        
        public string szcjyqyqt {
            get {
                return this.szcjyqyqtField;
            }
            set {
                this.szcjyqyqtField = value;
            }
        }
        
        public double szcjyqyqtje {
            get {
                return this.szcjyqyqtjeField;
            }
            set {
                this.szcjyqyqtjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szcjyqyqtjeSpecified {
            get {
                return this.szcjyqyqtjeFieldSpecified;
            }
            set {
                this.szcjyqyqtjeFieldSpecified = value;
            }
        }
        
        public double cjzdqtcyjyxg {
            get {
                return this.cjzdqtcyjyxgField;
            }
            set {
                this.cjzdqtcyjyxgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cjzdqtcyjyxgSpecified {
            get {
                return this.cjzdqtcyjyxgFieldSpecified;
            }
            set {
                this.cjzdqtcyjyxgFieldSpecified = value;
            }
        }
        
        public double cjzdqtcyjygx {
            get {
                return this.cjzdqtcyjygxField;
            }
            set {
                this.cjzdqtcyjygxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cjzdqtcyjygxSpecified {
            get {
                return this.cjzdqtcyjygxFieldSpecified;
            }
            set {
                this.cjzdqtcyjygxFieldSpecified = value;
            }
        }
        
        public double cjzdqtcytysb {
            get {
                return this.cjzdqtcytysbField;
            }
            set {
                this.cjzdqtcytysbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cjzdqtcytysbSpecified {
            get {
                return this.cjzdqtcytysbFieldSpecified;
            }
            set {
                this.cjzdqtcytysbFieldSpecified = value;
            }
        }
        
        public double tzejcdldqjmqysds {
            get {
                return this.tzejcdldqjmqysdsField;
            }
            set {
                this.tzejcdldqjmqysdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tzejcdldqjmqysdsSpecified {
            get {
                return this.tzejcdldqjmqysdsFieldSpecified;
            }
            set {
                this.tzejcdldqjmqysdsFieldSpecified = value;
            }
        }
        
        public double jcdlfzcsqy {
            get {
                return this.jcdlfzcsqyField;
            }
            set {
                this.jcdlfzcsqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jcdlfzcsqySpecified {
            get {
                return this.jcdlfzcsqyFieldSpecified;
            }
            set {
                this.jcdlfzcsqyFieldSpecified = value;
            }
        }
        
        public double jcdlgjzyclscsbqy {
            get {
                return this.jcdlgjzyclscsbqyField;
            }
            set {
                this.jcdlgjzyclscsbqyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jcdlgjzyclscsbqySpecified {
            get {
                return this.jcdlgjzyclscsbqyFieldSpecified;
            }
            set {
                this.jcdlgjzyclscsbqyFieldSpecified = value;
            }
        }
        
        public string qt2 {
            get {
                return this.qt2Field;
            }
            set {
                this.qt2Field = value;
            }
        }
        
        public double qt2je {
            get {
                return this.qt2jeField;
            }
            set {
                this.qt2jeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qt2jeSpecified {
            get {
                return this.qt2jeFieldSpecified;
            }
            set {
                this.qt2jeFieldSpecified = value;
            }
        }
        
        public string qt3 {
            get {
                return this.qt3Field;
            }
            set {
                this.qt3Field = value;
            }
        }
        
        public double qt3je {
            get {
                return this.qt3jeField;
            }
            set {
                this.qt3jeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qt3jeSpecified {
            get {
                return this.qt3jeFieldSpecified;
            }
            set {
                this.qt3jeFieldSpecified = value;
            }
        }
        
        public double jcdldqjmqysds {
            get {
                return this.jcdldqjmqysdsField;
            }
            set {
                this.jcdldqjmqysdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jcdldqjmqysdsSpecified {
            get {
                return this.jcdldqjmqysdsFieldSpecified;
            }
            set {
                this.jcdldqjmqysdsFieldSpecified = value;
            }
        }
        
        public double jcdljaslzsqysds {
            get {
                return this.jcdljaslzsqysdsField;
            }
            set {
                this.jcdljaslzsqysdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jcdljaslzsqysdsSpecified {
            get {
                return this.jcdljaslzsqysdsFieldSpecified;
            }
            set {
                this.jcdljaslzsqysdsFieldSpecified = value;
            }
        }
        
        public double tzejcdljaslzsqysds {
            get {
                return this.tzejcdljaslzsqysdsField;
            }
            set {
                this.tzejcdljaslzsqysdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tzejcdljaslzsqysdsSpecified {
            get {
                return this.tzejcdljaslzsqysdsFieldSpecified;
            }
            set {
                this.tzejcdljaslzsqysdsFieldSpecified = value;
            }
        }
    }
}
