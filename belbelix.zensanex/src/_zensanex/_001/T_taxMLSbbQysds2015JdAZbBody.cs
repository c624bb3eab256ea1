namespace belbelix._zensanex._001 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2015JdAZbBody {
        
        private double yysrBqField;
        
        private bool yysrBqFieldSpecified = true;
        
        private double yysrLjField;
        
        private bool yysrLjFieldSpecified = true;
        
        private double yycbBqField;
        
        private bool yycbBqFieldSpecified = true;
        
        private double yycbLjField;
        
        private bool yycbLjFieldSpecified = true;
        
        private double lrzeBqField;
        
        private bool lrzeBqFieldSpecified = true;
        
        private double lrzeLjField;
        
        private bool lrzeLjFieldSpecified = true;
        
        private double tdywjsdynssdeBqField;
        
        private bool tdywjsdynssdeBqFieldSpecified = true;
        
        private double tdywjsdynssdeLjField;
        
        private bool tdywjsdynssdeLjFieldSpecified = true;
        
        private double bzssrBqField;
        
        private bool bzssrBqFieldSpecified = true;
        
        private double bzssrLjField;
        
        private bool bzssrLjFieldSpecified = true;
        
        private double mssrBqField;
        
        private bool mssrBqFieldSpecified = true;
        
        private double mssrLjField;
        
        private bool mssrLjFieldSpecified = true;
        
        private double jzmzynssdeBqField;
        
        private bool jzmzynssdeBqFieldSpecified = true;
        
        private double jzmzynssdeLjField;
        
        private bool jzmzynssdeLjFieldSpecified = true;
        
        private double mbyqndksBqField;
        
        private bool mbyqndksBqFieldSpecified = true;
        
        private double mbyqndksLjField;
        
        private bool mbyqndksLjFieldSpecified = true;
        
        private double sjlreBqField;
        
        private bool sjlreBqFieldSpecified = true;
        
        private double sjlreLjField;
        
        private bool sjlreLjFieldSpecified = true;
        
        private double sl1Field;
        
        private bool sl1FieldSpecified = true;
        
        private double slLjField;
        
        private bool slLjFieldSpecified = true;
        
        private double ynsdseBqField;
        
        private bool ynsdseBqFieldSpecified = true;
        
        private double ynsdseLjField;
        
        private bool ynsdseLjFieldSpecified = true;
        
        private double xxwlqyjmsdseBqField;
        
        private bool xxwlqyjmsdseBqFieldSpecified = true;
        
        private double xxwlqyjmsdseLjField;
        
        private bool xxwlqyjmsdseLjFieldSpecified = true;
        
        private double jmsdseBqField;
        
        private bool jmsdseBqFieldSpecified = true;
        
        private double jmsdseLjField;
        
        private bool jmsdseLjFieldSpecified = true;
        
        private double sjyyjsdseLjField;
        
        private bool sjyyjsdseLjFieldSpecified = true;
        
        private double tdywyjzsdseBqField;
        
        private bool tdywyjzsdseBqFieldSpecified = true;
        
        private double tdywyjzsdseLjField;
        
        private bool tdywyjzsdseLjFieldSpecified = true;
        
        private double ybtsdseLjField;
        
        private bool ybtsdseLjFieldSpecified = true;
        
        private double yqnddjzbqdjsdseBqField;
        
        private bool yqnddjzbqdjsdseBqFieldSpecified = true;
        
        private double yqnddjzbqdjsdseLjField;
        
        private bool yqnddjzbqdjsdseLjFieldSpecified = true;
        
        private double byjsjybtsdseLjField;
        
        private bool byjsjybtsdseLjFieldSpecified = true;
        
        private double synsndynssdeLjField;
        
        private bool synsndynssdeLjFieldSpecified = true;
        
        private double byjynssdeBqField;
        
        private bool byjynssdeBqFieldSpecified = true;
        
        private double byjynssdeLjField;
        
        private bool byjynssdeLjFieldSpecified = true;
        
        private double asnpjeyjSlBqField;
        
        private bool asnpjeyjSlBqFieldSpecified = true;
        
        private double asnpjeyjSlLjField;
        
        private bool asnpjeyjSlLjFieldSpecified = true;
        
        private double byjynsdseBqField;
        
        private bool byjynsdseBqFieldSpecified = true;
        
        private double byjynsdseLjField;
        
        private bool byjynsdseLjFieldSpecified = true;
        
        private double asnpjeXxwlqyjmsdseBqField;
        
        private bool asnpjeXxwlqyjmsdseBqFieldSpecified = true;
        
        private double asnpjeXxwlqyjmsdseLjField;
        
        private bool asnpjeXxwlqyjmsdseLjFieldSpecified = true;
        
        private double byjsjynsdseBqField;
        
        private bool byjsjynsdseBqFieldSpecified = true;
        
        private double byjsjynsdseLjField;
        
        private bool byjsjynsdseLjFieldSpecified = true;
        
        private double byjswjgqdyjsdseBqField;
        
        private bool byjswjgqdyjsdseBqFieldSpecified = true;
        
        private double byjswjgqdyjsdseLjField;
        
        private bool byjswjgqdyjsdseLjFieldSpecified = true;
        
        private double zjgyftsdseBqField;
        
        private bool zjgyftsdseBqFieldSpecified = true;
        
        private double zjgljyftdsdseField;
        
        private bool zjgljyftdsdseFieldSpecified = true;
        
        private double czjzfpsdseBqField;
        
        private bool czjzfpsdseBqFieldSpecified = true;
        
        private double czjzfpsdseLjField;
        
        private bool czjzfpsdseLjFieldSpecified = true;
        
        private double fzjgyftsdseBqField;
        
        private bool fzjgyftsdseBqFieldSpecified = true;
        
        private double fzjgyftsdseLjField;
        
        private bool fzjgyftsdseLjFieldSpecified = true;
        
        private double zjgdlscjybmyftsdseBqField;
        
        private bool zjgdlscjybmyftsdseBqFieldSpecified = true;
        
        private double zjgdlscjybmyftsdseLjField;
        
        private bool zjgdlscjybmyftsdseLjFieldSpecified = true;
        
        private double zjgycxfjjgyftsdsebqjeField;
        
        private bool zjgycxfjjgyftsdsebqjeFieldSpecified = true;
        
        private double zjgycxfjjgyftsdseljjeField;
        
        private bool zjgycxfjjgyftsdseljjeFieldSpecified = true;
        
        private double fpblField;
        
        private bool fpblFieldSpecified = true;
        
        private double fzjgfpblLjField;
        
        private bool fzjgfpblLjFieldSpecified = true;
        
        private double fzjgfpsdseBqField;
        
        private bool fzjgfpsdseBqFieldSpecified = true;
        
        private double fzjgfpsdseLjField;
        
        private bool fzjgfpsdseLjFieldSpecified = true;
        
        private double bzssrhsjjmynssdeBqField;
        
        private bool bzssrhsjjmynssdeBqFieldSpecified = true;
        
        private double bzssrhsjjmynssdeLjField;
        
        private bool bzssrhsjjmynssdeLjFieldSpecified = true;
        
        private double gdzcjszjkctjeBqField;
        
        private bool gdzcjszjkctjeBqFieldSpecified = true;
        
        private double gdzcjszjkctjeLjField;
        
        private bool gdzcjszjkctjeLjFieldSpecified = true;
        
        private string sfsyxxwlqyField;
        
        /// <remarks/>
        public double yysrBq {
            get {
                return this.yysrBqField;
            }
            set {
                this.yysrBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yysrBqSpecified {
            get {
                return this.yysrBqFieldSpecified;
            }
            set {
                this.yysrBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double yysrLj {
            get {
                return this.yysrLjField;
            }
            set {
                this.yysrLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yysrLjSpecified {
            get {
                return this.yysrLjFieldSpecified;
            }
            set {
                this.yysrLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double yycbBq {
            get {
                return this.yycbBqField;
            }
            set {
                this.yycbBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yycbBqSpecified {
            get {
                return this.yycbBqFieldSpecified;
            }
            set {
                this.yycbBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double yycbLj {
            get {
                return this.yycbLjField;
            }
            set {
                this.yycbLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yycbLjSpecified {
            get {
                return this.yycbLjFieldSpecified;
            }
            set {
                this.yycbLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double lrzeBq {
            get {
                return this.lrzeBqField;
            }
            set {
                this.lrzeBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lrzeBqSpecified {
            get {
                return this.lrzeBqFieldSpecified;
            }
            set {
                this.lrzeBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double lrzeLj {
            get {
                return this.lrzeLjField;
            }
            set {
                this.lrzeLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lrzeLjSpecified {
            get {
                return this.lrzeLjFieldSpecified;
            }
            set {
                this.lrzeLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double tdywjsdynssdeBq {
            get {
                return this.tdywjsdynssdeBqField;
            }
            set {
                this.tdywjsdynssdeBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tdywjsdynssdeBqSpecified {
            get {
                return this.tdywjsdynssdeBqFieldSpecified;
            }
            set {
                this.tdywjsdynssdeBqFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tdywjsdynssdeLjSpecified {
            get {
                return this.tdywjsdynssdeLjFieldSpecified;
            }
            set {
                this.tdywjsdynssdeLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double bzssrBq {
            get {
                return this.bzssrBqField;
            }
            set {
                this.bzssrBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bzssrBqSpecified {
            get {
                return this.bzssrBqFieldSpecified;
            }
            set {
                this.bzssrBqFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bzssrLjSpecified {
            get {
                return this.bzssrLjFieldSpecified;
            }
            set {
                this.bzssrLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double mssrBq {
            get {
                return this.mssrBqField;
            }
            set {
                this.mssrBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mssrBqSpecified {
            get {
                return this.mssrBqFieldSpecified;
            }
            set {
                this.mssrBqFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mssrLjSpecified {
            get {
                return this.mssrLjFieldSpecified;
            }
            set {
                this.mssrLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jzmzynssdeBq {
            get {
                return this.jzmzynssdeBqField;
            }
            set {
                this.jzmzynssdeBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jzmzynssdeBqSpecified {
            get {
                return this.jzmzynssdeBqFieldSpecified;
            }
            set {
                this.jzmzynssdeBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jzmzynssdeLj {
            get {
                return this.jzmzynssdeLjField;
            }
            set {
                this.jzmzynssdeLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jzmzynssdeLjSpecified {
            get {
                return this.jzmzynssdeLjFieldSpecified;
            }
            set {
                this.jzmzynssdeLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double mbyqndksBq {
            get {
                return this.mbyqndksBqField;
            }
            set {
                this.mbyqndksBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mbyqndksBqSpecified {
            get {
                return this.mbyqndksBqFieldSpecified;
            }
            set {
                this.mbyqndksBqFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mbyqndksLjSpecified {
            get {
                return this.mbyqndksLjFieldSpecified;
            }
            set {
                this.mbyqndksLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double sjlreBq {
            get {
                return this.sjlreBqField;
            }
            set {
                this.sjlreBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sjlreBqSpecified {
            get {
                return this.sjlreBqFieldSpecified;
            }
            set {
                this.sjlreBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double sjlreLj {
            get {
                return this.sjlreLjField;
            }
            set {
                this.sjlreLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sjlreLjSpecified {
            get {
                return this.sjlreLjFieldSpecified;
            }
            set {
                this.sjlreLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double sl1 {
            get {
                return this.sl1Field;
            }
            set {
                this.sl1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sl1Specified {
            get {
                return this.sl1FieldSpecified;
            }
            set {
                this.sl1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double slLj {
            get {
                return this.slLjField;
            }
            set {
                this.slLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool slLjSpecified {
            get {
                return this.slLjFieldSpecified;
            }
            set {
                this.slLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double ynsdseBq {
            get {
                return this.ynsdseBqField;
            }
            set {
                this.ynsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ynsdseBqSpecified {
            get {
                return this.ynsdseBqFieldSpecified;
            }
            set {
                this.ynsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double ynsdseLj {
            get {
                return this.ynsdseLjField;
            }
            set {
                this.ynsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ynsdseLjSpecified {
            get {
                return this.ynsdseLjFieldSpecified;
            }
            set {
                this.ynsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xxwlqyjmsdseBq {
            get {
                return this.xxwlqyjmsdseBqField;
            }
            set {
                this.xxwlqyjmsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xxwlqyjmsdseBqSpecified {
            get {
                return this.xxwlqyjmsdseBqFieldSpecified;
            }
            set {
                this.xxwlqyjmsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double xxwlqyjmsdseLj {
            get {
                return this.xxwlqyjmsdseLjField;
            }
            set {
                this.xxwlqyjmsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xxwlqyjmsdseLjSpecified {
            get {
                return this.xxwlqyjmsdseLjFieldSpecified;
            }
            set {
                this.xxwlqyjmsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jmsdseBq {
            get {
                return this.jmsdseBqField;
            }
            set {
                this.jmsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jmsdseBqSpecified {
            get {
                return this.jmsdseBqFieldSpecified;
            }
            set {
                this.jmsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double jmsdseLj {
            get {
                return this.jmsdseLjField;
            }
            set {
                this.jmsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jmsdseLjSpecified {
            get {
                return this.jmsdseLjFieldSpecified;
            }
            set {
                this.jmsdseLjFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sjyyjsdseLjSpecified {
            get {
                return this.sjyyjsdseLjFieldSpecified;
            }
            set {
                this.sjyyjsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double tdywyjzsdseBq {
            get {
                return this.tdywyjzsdseBqField;
            }
            set {
                this.tdywyjzsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tdywyjzsdseBqSpecified {
            get {
                return this.tdywyjzsdseBqFieldSpecified;
            }
            set {
                this.tdywyjzsdseBqFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tdywyjzsdseLjSpecified {
            get {
                return this.tdywyjzsdseLjFieldSpecified;
            }
            set {
                this.tdywyjzsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double ybtsdseLj {
            get {
                return this.ybtsdseLjField;
            }
            set {
                this.ybtsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ybtsdseLjSpecified {
            get {
                return this.ybtsdseLjFieldSpecified;
            }
            set {
                this.ybtsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double yqnddjzbqdjsdseBq {
            get {
                return this.yqnddjzbqdjsdseBqField;
            }
            set {
                this.yqnddjzbqdjsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yqnddjzbqdjsdseBqSpecified {
            get {
                return this.yqnddjzbqdjsdseBqFieldSpecified;
            }
            set {
                this.yqnddjzbqdjsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double yqnddjzbqdjsdseLj {
            get {
                return this.yqnddjzbqdjsdseLjField;
            }
            set {
                this.yqnddjzbqdjsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yqnddjzbqdjsdseLjSpecified {
            get {
                return this.yqnddjzbqdjsdseLjFieldSpecified;
            }
            set {
                this.yqnddjzbqdjsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjsjybtsdseLj {
            get {
                return this.byjsjybtsdseLjField;
            }
            set {
                this.byjsjybtsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjsjybtsdseLjSpecified {
            get {
                return this.byjsjybtsdseLjFieldSpecified;
            }
            set {
                this.byjsjybtsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double synsndynssdeLj {
            get {
                return this.synsndynssdeLjField;
            }
            set {
                this.synsndynssdeLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool synsndynssdeLjSpecified {
            get {
                return this.synsndynssdeLjFieldSpecified;
            }
            set {
                this.synsndynssdeLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjynssdeBq {
            get {
                return this.byjynssdeBqField;
            }
            set {
                this.byjynssdeBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjynssdeBqSpecified {
            get {
                return this.byjynssdeBqFieldSpecified;
            }
            set {
                this.byjynssdeBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjynssdeLj {
            get {
                return this.byjynssdeLjField;
            }
            set {
                this.byjynssdeLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjynssdeLjSpecified {
            get {
                return this.byjynssdeLjFieldSpecified;
            }
            set {
                this.byjynssdeLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double asnpjeyjSlBq {
            get {
                return this.asnpjeyjSlBqField;
            }
            set {
                this.asnpjeyjSlBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool asnpjeyjSlBqSpecified {
            get {
                return this.asnpjeyjSlBqFieldSpecified;
            }
            set {
                this.asnpjeyjSlBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double asnpjeyjSlLj {
            get {
                return this.asnpjeyjSlLjField;
            }
            set {
                this.asnpjeyjSlLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool asnpjeyjSlLjSpecified {
            get {
                return this.asnpjeyjSlLjFieldSpecified;
            }
            set {
                this.asnpjeyjSlLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjynsdseBq {
            get {
                return this.byjynsdseBqField;
            }
            set {
                this.byjynsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjynsdseBqSpecified {
            get {
                return this.byjynsdseBqFieldSpecified;
            }
            set {
                this.byjynsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjynsdseLj {
            get {
                return this.byjynsdseLjField;
            }
            set {
                this.byjynsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjynsdseLjSpecified {
            get {
                return this.byjynsdseLjFieldSpecified;
            }
            set {
                this.byjynsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double asnpjeXxwlqyjmsdseBq {
            get {
                return this.asnpjeXxwlqyjmsdseBqField;
            }
            set {
                this.asnpjeXxwlqyjmsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool asnpjeXxwlqyjmsdseBqSpecified {
            get {
                return this.asnpjeXxwlqyjmsdseBqFieldSpecified;
            }
            set {
                this.asnpjeXxwlqyjmsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double asnpjeXxwlqyjmsdseLj {
            get {
                return this.asnpjeXxwlqyjmsdseLjField;
            }
            set {
                this.asnpjeXxwlqyjmsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool asnpjeXxwlqyjmsdseLjSpecified {
            get {
                return this.asnpjeXxwlqyjmsdseLjFieldSpecified;
            }
            set {
                this.asnpjeXxwlqyjmsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjsjynsdseBq {
            get {
                return this.byjsjynsdseBqField;
            }
            set {
                this.byjsjynsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjsjynsdseBqSpecified {
            get {
                return this.byjsjynsdseBqFieldSpecified;
            }
            set {
                this.byjsjynsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjsjynsdseLj {
            get {
                return this.byjsjynsdseLjField;
            }
            set {
                this.byjsjynsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjsjynsdseLjSpecified {
            get {
                return this.byjsjynsdseLjFieldSpecified;
            }
            set {
                this.byjsjynsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjswjgqdyjsdseBq {
            get {
                return this.byjswjgqdyjsdseBqField;
            }
            set {
                this.byjswjgqdyjsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjswjgqdyjsdseBqSpecified {
            get {
                return this.byjswjgqdyjsdseBqFieldSpecified;
            }
            set {
                this.byjswjgqdyjsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double byjswjgqdyjsdseLj {
            get {
                return this.byjswjgqdyjsdseLjField;
            }
            set {
                this.byjswjgqdyjsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool byjswjgqdyjsdseLjSpecified {
            get {
                return this.byjswjgqdyjsdseLjFieldSpecified;
            }
            set {
                this.byjswjgqdyjsdseLjFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgyftsdseBqSpecified {
            get {
                return this.zjgyftsdseBqFieldSpecified;
            }
            set {
                this.zjgyftsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double zjgljyftdsdse {
            get {
                return this.zjgljyftdsdseField;
            }
            set {
                this.zjgljyftdsdseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgljyftdsdseSpecified {
            get {
                return this.zjgljyftdsdseFieldSpecified;
            }
            set {
                this.zjgljyftdsdseFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool czjzfpsdseBqSpecified {
            get {
                return this.czjzfpsdseBqFieldSpecified;
            }
            set {
                this.czjzfpsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double czjzfpsdseLj {
            get {
                return this.czjzfpsdseLjField;
            }
            set {
                this.czjzfpsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool czjzfpsdseLjSpecified {
            get {
                return this.czjzfpsdseLjFieldSpecified;
            }
            set {
                this.czjzfpsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fzjgyftsdseBq {
            get {
                return this.fzjgyftsdseBqField;
            }
            set {
                this.fzjgyftsdseBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fzjgyftsdseBqSpecified {
            get {
                return this.fzjgyftsdseBqFieldSpecified;
            }
            set {
                this.fzjgyftsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fzjgyftsdseLj {
            get {
                return this.fzjgyftsdseLjField;
            }
            set {
                this.fzjgyftsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fzjgyftsdseLjSpecified {
            get {
                return this.fzjgyftsdseLjFieldSpecified;
            }
            set {
                this.fzjgyftsdseLjFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgdlscjybmyftsdseBqSpecified {
            get {
                return this.zjgdlscjybmyftsdseBqFieldSpecified;
            }
            set {
                this.zjgdlscjybmyftsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double zjgdlscjybmyftsdseLj {
            get {
                return this.zjgdlscjybmyftsdseLjField;
            }
            set {
                this.zjgdlscjybmyftsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgdlscjybmyftsdseLjSpecified {
            get {
                return this.zjgdlscjybmyftsdseLjFieldSpecified;
            }
            set {
                this.zjgdlscjybmyftsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double zjgycxfjjgyftsdsebqje {
            get {
                return this.zjgycxfjjgyftsdsebqjeField;
            }
            set {
                this.zjgycxfjjgyftsdsebqjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgycxfjjgyftsdsebqjeSpecified {
            get {
                return this.zjgycxfjjgyftsdsebqjeFieldSpecified;
            }
            set {
                this.zjgycxfjjgyftsdsebqjeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double zjgycxfjjgyftsdseljje {
            get {
                return this.zjgycxfjjgyftsdseljjeField;
            }
            set {
                this.zjgycxfjjgyftsdseljjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgycxfjjgyftsdseljjeSpecified {
            get {
                return this.zjgycxfjjgyftsdseljjeFieldSpecified;
            }
            set {
                this.zjgycxfjjgyftsdseljjeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fpbl {
            get {
                return this.fpblField;
            }
            set {
                this.fpblField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fpblSpecified {
            get {
                return this.fpblFieldSpecified;
            }
            set {
                this.fpblFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fzjgfpblLj {
            get {
                return this.fzjgfpblLjField;
            }
            set {
                this.fzjgfpblLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fzjgfpblLjSpecified {
            get {
                return this.fzjgfpblLjFieldSpecified;
            }
            set {
                this.fzjgfpblLjFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fzjgfpsdseBqSpecified {
            get {
                return this.fzjgfpsdseBqFieldSpecified;
            }
            set {
                this.fzjgfpsdseBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double fzjgfpsdseLj {
            get {
                return this.fzjgfpsdseLjField;
            }
            set {
                this.fzjgfpsdseLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fzjgfpsdseLjSpecified {
            get {
                return this.fzjgfpsdseLjFieldSpecified;
            }
            set {
                this.fzjgfpsdseLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double bzssrhsjjmynssdeBq {
            get {
                return this.bzssrhsjjmynssdeBqField;
            }
            set {
                this.bzssrhsjjmynssdeBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bzssrhsjjmynssdeBqSpecified {
            get {
                return this.bzssrhsjjmynssdeBqFieldSpecified;
            }
            set {
                this.bzssrhsjjmynssdeBqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double bzssrhsjjmynssdeLj {
            get {
                return this.bzssrhsjjmynssdeLjField;
            }
            set {
                this.bzssrhsjjmynssdeLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bzssrhsjjmynssdeLjSpecified {
            get {
                return this.bzssrhsjjmynssdeLjFieldSpecified;
            }
            set {
                this.bzssrhsjjmynssdeLjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double gdzcjszjkctjeBq {
            get {
                return this.gdzcjszjkctjeBqField;
            }
            set {
                this.gdzcjszjkctjeBqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gdzcjszjkctjeBqSpecified {
            get {
                return this.gdzcjszjkctjeBqFieldSpecified;
            }
            set {
                this.gdzcjszjkctjeBqFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gdzcjszjkctjeLjSpecified {
            get {
                return this.gdzcjszjkctjeLjFieldSpecified;
            }
            set {
                this.gdzcjszjkctjeLjFieldSpecified = value;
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
    }
}
