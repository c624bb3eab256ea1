namespace belbelix._zensanex._002 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2015JdAFb1Body {
        
        private double hjBqField;
        
        private bool hjBqFieldSpecified = true;

        private double hjLjField;
        
        private bool hjLjFieldSpecified = true;
        
        private double bzssrBqField;
        
        private bool bzssrBqFieldSpecified = true;
        
        private double bzzsrLjField;
        
        private bool bzzsrLjFieldSpecified = true;
        
        private double mssrBqField;
        
        private bool mssrBqFieldSpecified = true;
        
        private double mssrLjField;
        
        private bool mssrLjFieldSpecified = true;
        
        private double gzlxsrBqField;
        
        private bool gzlxsrBqFieldSpecified = true;
        
        private double gzlxsrLjField;
        
        private bool gzlxsrLjFieldSpecified = true;
        
        private double dfzfzqlxsrBqField;
        
        private bool dfzfzqlxsrBqFieldSpecified = true;
        
        private double dfzfzqlxsrLjField;
        
        private bool dfzfzqlxsrLjFieldSpecified = true;
        
        private double fhtjdjmqyzjdgxhldqyxsyBqField;
        
        private bool fhtjdjmqyzjdgxhldqyxsyBqFieldSpecified = true;
        
        private double fhtjdjmqyzjdgxhldqyxsyLjField;
        
        private bool fhtjdjmqyzjdgxhldqyxsyLjFieldSpecified = true;
        
        private double fhtjdfylzzdsrBqField;
        
        private bool fhtjdfylzzdsrBqFieldSpecified = true;
        
        private double fhtjdfylzzdsrLjField;
        
        private bool fhtjdfylzzdsrLjFieldSpecified = true;
        
        private double zqtzjjtzzqddmssrBqField;
        
        private bool zqtzjjtzzqddmssrBqFieldSpecified = true;
        
        private double zqtzjjtzzqddmssrLjField;
        
        private bool zqtzjjtzzqddmssrLjFieldSpecified = true;
        
        private double zqtzjjglrqddmssrBqField;
        
        private bool zqtzjjglrqddmssrBqFieldSpecified = true;
        
        private double zqtzjjglrqddmssrLjField;
        
        private bool zqtzjjglrqddmssrLjFieldSpecified = true;
        
        private double zgqjfzjzjjqddsrBqField;
        
        private bool zgqjfzjzjjqddsrBqFieldSpecified = true;
        
        private double zgqjfzjzjjqddsrLjField;
        
        private bool zgqjfzjzjjqddsrLjFieldSpecified = true;
        
        private double szdqqyqddjzhzhhfcjkxdsrBqField;
        
        private bool szdqqyqddjzhzhhfcjkxdsrBqFieldSpecified = true;
        
        private double szdqqyqddjzhzhhfcjkxdsrLjField;
        
        private bool szdqqyqddjzhzhhfcjkxdsrLjFieldSpecified = true;
        
        private string mssrqt1Field;
        
        private double mssrqt1BqField;
        
        private bool mssrqt1BqFieldSpecified = true;

        private double mssrqt1LjField;
        
        private bool mssrqt1LjFieldSpecified = true;
        
        private string mssrqt2Field;
        
        private double mssrqt2BqField;
        
        private bool mssrqt2BqFieldSpecified = true;
        
        private double mssrqt2LjField;
        
        private bool mssrqt2LjFieldSpecified = true;
        
        private double jjsrBqField;
        
        private bool jjsrBqFieldSpecified = true;
        
        private double jjsrLjField;
        
        private bool jjsrLjFieldSpecified = true;
        
        private double zhlyzysccpqddsrBqField;
        
        private bool zhlyzysccpqddsrBqFieldSpecified = true;
        
        private double zhlyzysccpqddsrLjField;
        
        private bool zhlyzysccpqddsrLjFieldSpecified = true;
        
        private double jrbxdjgqddsllxbfsrBqField;
        
        private bool jrbxdjgqddsllxbfsrBqFieldSpecified = true;
        
        private double jrbxdjgqddsllxbfsrLjField;
        
        private bool jrbxdjgqddsllxbfsrLjFieldSpecified = true;
        
        private double qddzgtljszqlxsrBqField;

        private bool qddzgtljszqlxsrBqFieldSpecified = true;
        
        private double qddzgtljszqlxsrLjField;
        
        private bool qddzgtljszqlxsrLjFieldSpecified = true;
        
        private string jjsrqtField;
        
        private double jjsrqtBqField;
        
        private bool jjsrqtBqFieldSpecified = true;
        
        private double jjsrqtLjField;
        
        private bool jjsrqtLjFieldSpecified = true;
        
        private double sdjmBqField;
        
        private bool sdjmBqFieldSpecified = true;
        
        private double sdjmLjField;
        
        private bool sdjmLjFieldSpecified = true;
        
        private double llmyyxmBqField;
        
        private bool llmyyxmBqFieldSpecified = true;
        
        private double llmyyxmLjField;
        
        private bool llmyyxmLjFieldSpecified = true;

        private double msxmBqField;
        
        private bool msxmBqFieldSpecified = true;
        
        private double msxmLjField;
        
        private bool msxmLjFieldSpecified = true;
        
        private double jbzsxmBqField;
        
        private bool jbzsxmBqFieldSpecified = true;
        
        private double jbzsxmLjField;
        
        private bool jbzsxmLjFieldSpecified = true;
        
        private double gjzdfcdggjcssxmBqField;
        
        private bool gjzdfcdggjcssxmBqFieldSpecified = true;
        
        private double gjzdfcdggjcssxmLjField;
        
        private bool gjzdfcdggjcssxmLjFieldSpecified = true;
        
        private double fhtjdhjbhjnjsxmBqField;

        private bool fhtjdhjbhjnjsxmBqFieldSpecified = true;
        
        private double fhtjdhjbhjnjsxmLjField;
        
        private bool fhtjdhjbhjnjsxmLjFieldSpecified = true;
        
        private double fhtjdjszrxmBqField;
        
        private bool fhtjdjszrxmBqFieldSpecified = true;
        
        private double fhtjdjszrxmLjField;
        
        private bool fhtjdjszrxmLjFieldSpecified = true;
        
        private double ssqjfzjzxmBqField;
        
        private bool ssqjfzjzxmBqFieldSpecified = true;
        
        private double ssqjfzjzxmLjField;
        
        private bool ssqjfzjzxmLjFieldSpecified = true;
        
        private double jnfwgssshtnyglxmBqField;
        
        private bool jnfwgssshtnyglxmBqFieldSpecified = true;
        
        private double jnfwgssshtnyglxmLjField;
        
        private bool jnfwgssshtnyglxmLjFieldSpecified = true;
        
        private string sdjmqt1Field;
        
        private double sdjmqt1BqField;
        
        private bool sdjmqt1BqFieldSpecified = true;
        
        private double sdjmqt1LjField;
        
        private bool sdjmqt1LjFieldSpecified = true;
        
        private string sdjmqt2Field;
        
        private double sdjmqt2BqField;
        
        private bool sdjmqt2BqFieldSpecified = true;
        
        private double sdjmqt2LjField;
        
        private bool sdjmqt2LjFieldSpecified = true;
        
        private double xcpxgyxjsyffyjjkcBqField;
        
        private bool xcpxgyxjsyffyjjkcBqFieldSpecified = true;
        
        private double xcpxgyxjsyffyjjkcLjField;
        
        private bool xcpxgyxjsyffyjjkcLjFieldSpecified = true;
        
        private double dkynssdeBqField;
        
        private bool dkynssdeBqFieldSpecified = true;
        
        private double dkynssdeLjField;
        
        private bool dkynssdeLjFieldSpecified = true;
        
        private string qt1Field;
        
        private double qt1BqField;
        
        private bool qt1BqFieldSpecified = true;
        
        private double qt1LjField;

        private bool qt1LjFieldSpecified = true;
        
        private string qt2Field;
        
        private double qt2BqField;
        
        private bool qt2BqFieldSpecified = true;
        
        private double qt2LjField;
        
        private bool qt2LjFieldSpecified = true;
        
        private string qt3Field;
        
        private double qt3BqField;
        
        private bool qt3BqFieldSpecified = true;
        
        private double qt3LjField;
        
        private bool qt3LjFieldSpecified = true;
        
        private T_taxMLSbbQysds2015JdAFb1BodyQtxx[] qtxxField;

        public T_taxMLSbbQysds2015JdAFb1Body() {
            this.qtxxField = new T_taxMLSbbQysds2015JdAFb1BodyQtxx[0];
        }
        
        public double hjBq {
            get {
                return this.hjBqField;
            }
            set {
                this.hjBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hjBqSpecified {
            get {
                return this.hjBqFieldSpecified;
            }
            set {
                this.hjBqFieldSpecified = value;
            }
        }
        
        public double hjLj {
            get {
                return this.hjLjField;
            }
            set {
                this.hjLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hjLjSpecified {
            get {
                return this.hjLjFieldSpecified;
            }
            set {
                this.hjLjFieldSpecified = value;
            }
        }
        
        public double bzssrBq {
            get {
                return this.bzssrBqField;
            }
            set {
                this.bzssrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bzssrBqSpecified {
            get {
                return this.bzssrBqFieldSpecified;
            }
            set {
                this.bzssrBqFieldSpecified = value;
            }
        }
        
        public double bzzsrLj {
            get {
                return this.bzzsrLjField;
            }
            set {
                this.bzzsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bzzsrLjSpecified {
            get {
                return this.bzzsrLjFieldSpecified;
            }
            set {
                this.bzzsrLjFieldSpecified = value;
            }
        }
        
        public double mssrBq {
            get {
                return this.mssrBqField;
            }
            set {
                this.mssrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mssrBqSpecified {
            get {
                return this.mssrBqFieldSpecified;
            }
            set {
                this.mssrBqFieldSpecified = value;
            }
        }
        
        public double mssrLj {
            get {
                return this.mssrLjField;
            }
            set {
                this.mssrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mssrLjSpecified {
            get {
                return this.mssrLjFieldSpecified;
            }
            set {
                this.mssrLjFieldSpecified = value;
            }
        }
        
        public double gzlxsrBq {
            get {
                return this.gzlxsrBqField;
            }
            set {
                this.gzlxsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gzlxsrBqSpecified {
            get {
                return this.gzlxsrBqFieldSpecified;
            }
            set {
                this.gzlxsrBqFieldSpecified = value;
            }
        }
        
        public double gzlxsrLj {
            get {
                return this.gzlxsrLjField;
            }
            set {
                this.gzlxsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gzlxsrLjSpecified {
            get {
                return this.gzlxsrLjFieldSpecified;
            }
            set {
                this.gzlxsrLjFieldSpecified = value;
            }
        }
        
        public double dfzfzqlxsrBq {
            get {
                return this.dfzfzqlxsrBqField;
            }
            set {
                this.dfzfzqlxsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dfzfzqlxsrBqSpecified {
            get {
                return this.dfzfzqlxsrBqFieldSpecified;
            }
            set {
                this.dfzfzqlxsrBqFieldSpecified = value;
            }
        }
        
        public double dfzfzqlxsrLj {
            get {
                return this.dfzfzqlxsrLjField;
            }
            set {
                this.dfzfzqlxsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dfzfzqlxsrLjSpecified {
            get {
                return this.dfzfzqlxsrLjFieldSpecified;
            }
            set {
                this.dfzfzqlxsrLjFieldSpecified = value;
            }
        }
        
        public double fhtjdjmqyzjdgxhldqyxsyBq {
            get {
                return this.fhtjdjmqyzjdgxhldqyxsyBqField;
            }
            set {
                this.fhtjdjmqyzjdgxhldqyxsyBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdjmqyzjdgxhldqyxsyBqSpecified {
            get {
                return this.fhtjdjmqyzjdgxhldqyxsyBqFieldSpecified;
            }
            set {
                this.fhtjdjmqyzjdgxhldqyxsyBqFieldSpecified = value;
            }
        }
        
        public double fhtjdjmqyzjdgxhldqyxsyLj {
            get {
                return this.fhtjdjmqyzjdgxhldqyxsyLjField;
            }
            set {
                this.fhtjdjmqyzjdgxhldqyxsyLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdjmqyzjdgxhldqyxsyLjSpecified {
            get {
                return this.fhtjdjmqyzjdgxhldqyxsyLjFieldSpecified;
            }
            set {
                this.fhtjdjmqyzjdgxhldqyxsyLjFieldSpecified = value;
            }
        }
        
        public double fhtjdfylzzdsrBq {
            get {
                return this.fhtjdfylzzdsrBqField;
            }
            set {
                this.fhtjdfylzzdsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdfylzzdsrBqSpecified {
            get {
                return this.fhtjdfylzzdsrBqFieldSpecified;
            }
            set {
                this.fhtjdfylzzdsrBqFieldSpecified = value;
            }
        }
        
        public double fhtjdfylzzdsrLj {
            get {
                return this.fhtjdfylzzdsrLjField;
            }
            set {
                this.fhtjdfylzzdsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdfylzzdsrLjSpecified {
            get {
                return this.fhtjdfylzzdsrLjFieldSpecified;
            }
            set {
                this.fhtjdfylzzdsrLjFieldSpecified = value;
            }
        }
        
        public double zqtzjjtzzqddmssrBq {
            get {
                return this.zqtzjjtzzqddmssrBqField;
            }
            set {
                this.zqtzjjtzzqddmssrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zqtzjjtzzqddmssrBqSpecified {
            get {
                return this.zqtzjjtzzqddmssrBqFieldSpecified;
            }
            set {
                this.zqtzjjtzzqddmssrBqFieldSpecified = value;
            }
        }
        
        public double zqtzjjtzzqddmssrLj {
            get {
                return this.zqtzjjtzzqddmssrLjField;
            }
            set {
                this.zqtzjjtzzqddmssrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zqtzjjtzzqddmssrLjSpecified {
            get {
                return this.zqtzjjtzzqddmssrLjFieldSpecified;
            }
            set {
                this.zqtzjjtzzqddmssrLjFieldSpecified = value;
            }
        }
        
        public double zqtzjjglrqddmssrBq {
            get {
                return this.zqtzjjglrqddmssrBqField;
            }
            set {
                this.zqtzjjglrqddmssrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zqtzjjglrqddmssrBqSpecified {
            get {
                return this.zqtzjjglrqddmssrBqFieldSpecified;
            }
            set {
                this.zqtzjjglrqddmssrBqFieldSpecified = value;
            }
        }
        
        public double zqtzjjglrqddmssrLj {
            get {
                return this.zqtzjjglrqddmssrLjField;
            }
            set {
                this.zqtzjjglrqddmssrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zqtzjjglrqddmssrLjSpecified {
            get {
                return this.zqtzjjglrqddmssrLjFieldSpecified;
            }
            set {
                this.zqtzjjglrqddmssrLjFieldSpecified = value;
            }
        }
        
        public double zgqjfzjzjjqddsrBq {
            get {
                return this.zgqjfzjzjjqddsrBqField;
            }
            set {
                this.zgqjfzjzjjqddsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zgqjfzjzjjqddsrBqSpecified {
            get {
                return this.zgqjfzjzjjqddsrBqFieldSpecified;
            }
            set {
                this.zgqjfzjzjjqddsrBqFieldSpecified = value;
            }
        }
        
        public double zgqjfzjzjjqddsrLj {
            get {
                return this.zgqjfzjzjjqddsrLjField;
            }
            set {
                this.zgqjfzjzjjqddsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zgqjfzjzjjqddsrLjSpecified {
            get {
                return this.zgqjfzjzjjqddsrLjFieldSpecified;
            }
            set {
                this.zgqjfzjzjjqddsrLjFieldSpecified = value;
            }
        }
        
        public double szdqqyqddjzhzhhfcjkxdsrBq {
            get {
                return this.szdqqyqddjzhzhhfcjkxdsrBqField;
            }
            set {
                this.szdqqyqddjzhzhhfcjkxdsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqqyqddjzhzhhfcjkxdsrBqSpecified {
            get {
                return this.szdqqyqddjzhzhhfcjkxdsrBqFieldSpecified;
            }
            set {
                this.szdqqyqddjzhzhhfcjkxdsrBqFieldSpecified = value;
            }
        }
        
        public double szdqqyqddjzhzhhfcjkxdsrLj {
            get {
                return this.szdqqyqddjzhzhhfcjkxdsrLjField;
            }
            set {
                this.szdqqyqddjzhzhhfcjkxdsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szdqqyqddjzhzhhfcjkxdsrLjSpecified {
            get {
                return this.szdqqyqddjzhzhhfcjkxdsrLjFieldSpecified;
            }
            set {
                this.szdqqyqddjzhzhhfcjkxdsrLjFieldSpecified = value;
            }
        }
        
        public string mssrqt1 {
            get {
                return this.mssrqt1Field;
            }
            set {
                this.mssrqt1Field = value;
            }
        }
        
        public double mssrqt1Bq {
            get {
                return this.mssrqt1BqField;
            }
            set {
                this.mssrqt1BqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mssrqt1BqSpecified {
            get {
                return this.mssrqt1BqFieldSpecified;
            }
            set {
                this.mssrqt1BqFieldSpecified = value;
            }
        }
        
        public double mssrqt1Lj {
            get {
                return this.mssrqt1LjField;
            }
            set {
                this.mssrqt1LjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mssrqt1LjSpecified {
            get {
                return this.mssrqt1LjFieldSpecified;
            }
            set {
                this.mssrqt1LjFieldSpecified = value;
            }
        }
        
        public string mssrqt2 {
            get {
                return this.mssrqt2Field;
            }
            set {
                this.mssrqt2Field = value;
            }
        }
        
        public double mssrqt2Bq {
            get {
                return this.mssrqt2BqField;
            }
            set {
                this.mssrqt2BqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mssrqt2BqSpecified {
            get {
                return this.mssrqt2BqFieldSpecified;
            }
            set {
                this.mssrqt2BqFieldSpecified = value;
            }
        }
        
        public double mssrqt2Lj {
            get {
                return this.mssrqt2LjField;
            }
            set {
                this.mssrqt2LjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mssrqt2LjSpecified {
            get {
                return this.mssrqt2LjFieldSpecified;
            }
            set {
                this.mssrqt2LjFieldSpecified = value;
            }
        }
        
        public double jjsrBq {
            get {
                return this.jjsrBqField;
            }
            set {
                this.jjsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jjsrBqSpecified {
            get {
                return this.jjsrBqFieldSpecified;
            }
            set {
                this.jjsrBqFieldSpecified = value;
            }
        }
        
        public double jjsrLj {
            get {
                return this.jjsrLjField;
            }
            set {
                this.jjsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jjsrLjSpecified {
            get {
                return this.jjsrLjFieldSpecified;
            }
            set {
                this.jjsrLjFieldSpecified = value;
            }
        }
        
        public double zhlyzysccpqddsrBq {
            get {
                return this.zhlyzysccpqddsrBqField;
            }
            set {
                this.zhlyzysccpqddsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zhlyzysccpqddsrBqSpecified {
            get {
                return this.zhlyzysccpqddsrBqFieldSpecified;
            }
            set {
                this.zhlyzysccpqddsrBqFieldSpecified = value;
            }
        }
        
        public double zhlyzysccpqddsrLj {
            get {
                return this.zhlyzysccpqddsrLjField;
            }
            set {
                this.zhlyzysccpqddsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zhlyzysccpqddsrLjSpecified {
            get {
                return this.zhlyzysccpqddsrLjFieldSpecified;
            }
            set {
                this.zhlyzysccpqddsrLjFieldSpecified = value;
            }
        }

        public double jrbxdjgqddsllxbfsrBq {
            get {
                return this.jrbxdjgqddsllxbfsrBqField;
            }
            set {
                this.jrbxdjgqddsllxbfsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jrbxdjgqddsllxbfsrBqSpecified {
            get {
                return this.jrbxdjgqddsllxbfsrBqFieldSpecified;
            }
            set {
                this.jrbxdjgqddsllxbfsrBqFieldSpecified = value;
            }
        }
        
        public double jrbxdjgqddsllxbfsrLj {
            get {
                return this.jrbxdjgqddsllxbfsrLjField;
            }
            set {
                this.jrbxdjgqddsllxbfsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jrbxdjgqddsllxbfsrLjSpecified {
            get {
                return this.jrbxdjgqddsllxbfsrLjFieldSpecified;
            }
            set {
                this.jrbxdjgqddsllxbfsrLjFieldSpecified = value;
            }
        }
        
        public double qddzgtljszqlxsrBq {
            get {
                return this.qddzgtljszqlxsrBqField;
            }
            set {
                this.qddzgtljszqlxsrBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qddzgtljszqlxsrBqSpecified {
            get {
                return this.qddzgtljszqlxsrBqFieldSpecified;
            }
            set {
                this.qddzgtljszqlxsrBqFieldSpecified = value;
            }
        }
        
        public double qddzgtljszqlxsrLj {
            get {
                return this.qddzgtljszqlxsrLjField;
            }
            set {
                this.qddzgtljszqlxsrLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qddzgtljszqlxsrLjSpecified {
            get {
                return this.qddzgtljszqlxsrLjFieldSpecified;
            }
            set {
                this.qddzgtljszqlxsrLjFieldSpecified = value;
            }
        }
        
        public string jjsrqt {
            get {
                return this.jjsrqtField;
            }
            set {
                this.jjsrqtField = value;
            }
        }
        
        public double jjsrqtBq {
            get {
                return this.jjsrqtBqField;
            }
            set {
                this.jjsrqtBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jjsrqtBqSpecified {
            get {
                return this.jjsrqtBqFieldSpecified;
            }
            set {
                this.jjsrqtBqFieldSpecified = value;
            }
        }
        
        public double jjsrqtLj {
            get {
                return this.jjsrqtLjField;
            }
            set {
                this.jjsrqtLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jjsrqtLjSpecified {
            get {
                return this.jjsrqtLjFieldSpecified;
            }
            set {
                this.jjsrqtLjFieldSpecified = value;
            }
        }
        
        public double sdjmBq {
            get {
                return this.sdjmBqField;
            }
            set {
                this.sdjmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sdjmBqSpecified {
            get {
                return this.sdjmBqFieldSpecified;
            }
            set {
                this.sdjmBqFieldSpecified = value;
            }
        }
        
        public double sdjmLj {
            get {
                return this.sdjmLjField;
            }
            set {
                this.sdjmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sdjmLjSpecified {
            get {
                return this.sdjmLjFieldSpecified;
            }
            set {
                this.sdjmLjFieldSpecified = value;
            }
        }
        
        public double llmyyxmBq {
            get {
                return this.llmyyxmBqField;
            }
            set {
                this.llmyyxmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool llmyyxmBqSpecified {
            get {
                return this.llmyyxmBqFieldSpecified;
            }
            set {
                this.llmyyxmBqFieldSpecified = value;
            }
        }
        
        public double llmyyxmLj {
            get {
                return this.llmyyxmLjField;
            }
            set {
                this.llmyyxmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool llmyyxmLjSpecified {
            get {
                return this.llmyyxmLjFieldSpecified;
            }
            set {
                this.llmyyxmLjFieldSpecified = value;
            }
        }

        public double msxmBq {
            get {
                return this.msxmBqField;
            }
            set {
                this.msxmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool msxmBqSpecified {
            get {
                return this.msxmBqFieldSpecified;
            }
            set {
                this.msxmBqFieldSpecified = value;
            }
        }
        
        public double msxmLj {
            get {
                return this.msxmLjField;
            }
            set {
                this.msxmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool msxmLjSpecified {
            get {
                return this.msxmLjFieldSpecified;
            }
            set {
                this.msxmLjFieldSpecified = value;
            }
        }
        
        public double jbzsxmBq {
            get {
                return this.jbzsxmBqField;
            }
            set {
                this.jbzsxmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jbzsxmBqSpecified {
            get {
                return this.jbzsxmBqFieldSpecified;
            }
            set {
                this.jbzsxmBqFieldSpecified = value;
            }
        }
        
        public double jbzsxmLj {
            get {
                return this.jbzsxmLjField;
            }
            set {
                this.jbzsxmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jbzsxmLjSpecified {
            get {
                return this.jbzsxmLjFieldSpecified;
            }
            set {
                this.jbzsxmLjFieldSpecified = value;
            }
        }
        
        public double gjzdfcdggjcssxmBq {
            get {
                return this.gjzdfcdggjcssxmBqField;
            }
            set {
                this.gjzdfcdggjcssxmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjzdfcdggjcssxmBqSpecified {
            get {
                return this.gjzdfcdggjcssxmBqFieldSpecified;
            }
            set {
                this.gjzdfcdggjcssxmBqFieldSpecified = value;
            }
        }
        
        public double gjzdfcdggjcssxmLj {
            get {
                return this.gjzdfcdggjcssxmLjField;
            }
            set {
                this.gjzdfcdggjcssxmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjzdfcdggjcssxmLjSpecified {
            get {
                return this.gjzdfcdggjcssxmLjFieldSpecified;
            }
            set {
                this.gjzdfcdggjcssxmLjFieldSpecified = value;
            }
        }
        
        public double fhtjdhjbhjnjsxmBq {
            get {
                return this.fhtjdhjbhjnjsxmBqField;
            }
            set {
                this.fhtjdhjbhjnjsxmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdhjbhjnjsxmBqSpecified {
            get {
                return this.fhtjdhjbhjnjsxmBqFieldSpecified;
            }
            set {
                this.fhtjdhjbhjnjsxmBqFieldSpecified = value;
            }
        }
        
        public double fhtjdhjbhjnjsxmLj {
            get {
                return this.fhtjdhjbhjnjsxmLjField;
            }
            set {
                this.fhtjdhjbhjnjsxmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdhjbhjnjsxmLjSpecified {
            get {
                return this.fhtjdhjbhjnjsxmLjFieldSpecified;
            }
            set {
                this.fhtjdhjbhjnjsxmLjFieldSpecified = value;
            }
        }
        
        public double fhtjdjszrxmBq {
            get {
                return this.fhtjdjszrxmBqField;
            }
            set {
                this.fhtjdjszrxmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdjszrxmBqSpecified {
            get {
                return this.fhtjdjszrxmBqFieldSpecified;
            }
            set {
                this.fhtjdjszrxmBqFieldSpecified = value;
            }
        }
        
        public double fhtjdjszrxmLj {
            get {
                return this.fhtjdjszrxmLjField;
            }
            set {
                this.fhtjdjszrxmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fhtjdjszrxmLjSpecified {
            get {
                return this.fhtjdjszrxmLjFieldSpecified;
            }
            set {
                this.fhtjdjszrxmLjFieldSpecified = value;
            }
        }

        public double ssqjfzjzxmBq {
            get {
                return this.ssqjfzjzxmBqField;
            }
            set {
                this.ssqjfzjzxmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ssqjfzjzxmBqSpecified {
            get {
                return this.ssqjfzjzxmBqFieldSpecified;
            }
            set {
                this.ssqjfzjzxmBqFieldSpecified = value;
            }
        }
        
        public double ssqjfzjzxmLj {
            get {
                return this.ssqjfzjzxmLjField;
            }
            set {
                this.ssqjfzjzxmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ssqjfzjzxmLjSpecified {
            get {
                return this.ssqjfzjzxmLjFieldSpecified;
            }
            set {
                this.ssqjfzjzxmLjFieldSpecified = value;
            }
        }
        
        public double jnfwgssshtnyglxmBq {
            get {
                return this.jnfwgssshtnyglxmBqField;
            }
            set {
                this.jnfwgssshtnyglxmBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jnfwgssshtnyglxmBqSpecified {
            get {
                return this.jnfwgssshtnyglxmBqFieldSpecified;
            }
            set {
                this.jnfwgssshtnyglxmBqFieldSpecified = value;
            }
        }
        
        public double jnfwgssshtnyglxmLj {
            get {
                return this.jnfwgssshtnyglxmLjField;
            }
            set {
                this.jnfwgssshtnyglxmLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jnfwgssshtnyglxmLjSpecified {
            get {
                return this.jnfwgssshtnyglxmLjFieldSpecified;
            }
            set {
                this.jnfwgssshtnyglxmLjFieldSpecified = value;
            }
        }
        
        public string sdjmqt1 {
            get {
                return this.sdjmqt1Field;
            }
            set {
                this.sdjmqt1Field = value;
            }
        }
        
        public double sdjmqt1Bq {
            get {
                return this.sdjmqt1BqField;
            }
            set {
                this.sdjmqt1BqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sdjmqt1BqSpecified {
            get {
                return this.sdjmqt1BqFieldSpecified;
            }
            set {
                this.sdjmqt1BqFieldSpecified = value;
            }
        }
        
        public double sdjmqt1Lj {
            get {
                return this.sdjmqt1LjField;
            }
            set {
                this.sdjmqt1LjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sdjmqt1LjSpecified {
            get {
                return this.sdjmqt1LjFieldSpecified;
            }
            set {
                this.sdjmqt1LjFieldSpecified = value;
            }
        }
        
        public string sdjmqt2 {
            get {
                return this.sdjmqt2Field;
            }
            set {
                this.sdjmqt2Field = value;
            }
        }
        
        public double sdjmqt2Bq {
            get {
                return this.sdjmqt2BqField;
            }
            set {
                this.sdjmqt2BqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sdjmqt2BqSpecified {
            get {
                return this.sdjmqt2BqFieldSpecified;
            }
            set {
                this.sdjmqt2BqFieldSpecified = value;
            }
        }
        
        public double sdjmqt2Lj {
            get {
                return this.sdjmqt2LjField;
            }
            set {
                this.sdjmqt2LjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sdjmqt2LjSpecified {
            get {
                return this.sdjmqt2LjFieldSpecified;
            }
            set {
                this.sdjmqt2LjFieldSpecified = value;
            }
        }
        
        public double xcpxgyxjsyffyjjkcBq {
            get {
                return this.xcpxgyxjsyffyjjkcBqField;
            }
            set {
                this.xcpxgyxjsyffyjjkcBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xcpxgyxjsyffyjjkcBqSpecified {
            get {
                return this.xcpxgyxjsyffyjjkcBqFieldSpecified;
            }
            set {
                this.xcpxgyxjsyffyjjkcBqFieldSpecified = value;
            }
        }
        
        public double xcpxgyxjsyffyjjkcLj {
            get {
                return this.xcpxgyxjsyffyjjkcLjField;
            }
            set {
                this.xcpxgyxjsyffyjjkcLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xcpxgyxjsyffyjjkcLjSpecified {
            get {
                return this.xcpxgyxjsyffyjjkcLjFieldSpecified;
            }
            set {
                this.xcpxgyxjsyffyjjkcLjFieldSpecified = value;
            }
        }
        
        public double dkynssdeBq {
            get {
                return this.dkynssdeBqField;
            }
            set {
                this.dkynssdeBqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dkynssdeBqSpecified {
            get {
                return this.dkynssdeBqFieldSpecified;
            }
            set {
                this.dkynssdeBqFieldSpecified = value;
            }
        }
        
        public double dkynssdeLj {
            get {
                return this.dkynssdeLjField;
            }
            set {
                this.dkynssdeLjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dkynssdeLjSpecified {
            get {
                return this.dkynssdeLjFieldSpecified;
            }
            set {
                this.dkynssdeLjFieldSpecified = value;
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
        
        public double qt1Bq {
            get {
                return this.qt1BqField;
            }
            set {
                this.qt1BqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qt1BqSpecified {
            get {
                return this.qt1BqFieldSpecified;
            }
            set {
                this.qt1BqFieldSpecified = value;
            }
        }
        
        public double qt1Lj {
            get {
                return this.qt1LjField;
            }
            set {
                this.qt1LjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qt1LjSpecified {
            get {
                return this.qt1LjFieldSpecified;
            }
            set {
                this.qt1LjFieldSpecified = value;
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
        
        public double qt2Bq {
            get {
                return this.qt2BqField;
            }
            set {
                this.qt2BqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qt2BqSpecified {
            get {
                return this.qt2BqFieldSpecified;
            }
            set {
                this.qt2BqFieldSpecified = value;
            }
        }
        
        public double qt2Lj {
            get {
                return this.qt2LjField;
            }
            set {
                this.qt2LjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qt2LjSpecified {
            get {
                return this.qt2LjFieldSpecified;
            }
            set {
                this.qt2LjFieldSpecified = value;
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
        
        public double qt3Bq {
            get {
                return this.qt3BqField;
            }
            set {
                this.qt3BqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qt3BqSpecified {
            get {
                return this.qt3BqFieldSpecified;
            }
            set {
                this.qt3BqFieldSpecified = value;
            }
        }
        
        public double qt3Lj {
            get {
                return this.qt3LjField;
            }
            set {
                this.qt3LjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qt3LjSpecified {
            get {
                return this.qt3LjFieldSpecified;
            }
            set {
                this.qt3LjFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtxx")]
        public T_taxMLSbbQysds2015JdAFb1BodyQtxx[] qtxx {
            get {
                return this.qtxxField;
            }
            set {
                this.qtxxField = value;
            }
        }
    }
}
