namespace belbelix._10435._002 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private ReturnForm sbbQysds2018A201010Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2018A201010")]
        public ReturnForm sbbQysds2018A201010 {
            get {
                return this.sbbQysds2018A201010Field;
            }
            set {
                this.sbbQysds2018A201010Field = value;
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
    public class ReturnForm {
        
        private T_taxMLSbbQysds2018A201010Head headField;
        
        private T_taxMLSbbQysds2018A201010Body bodyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public T_taxMLSbbQysds2018A201010Head head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("body")]
        public T_taxMLSbbQysds2018A201010Body body {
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
    public class T_taxMLSbbQysds2018A201010Head {
        
        private sbbPublicHead publicHeadField;
        
        /// <remarks/>
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A201010Body {
        
        private double mssrLjField;
        
        private double gzlxsrLjField;
        
        private double fhtjdjmqyzjdgxhldqyxsyLjField;
        
        private double hgttzgxhlLjField;
        
        private double sgttzgxhlLjField;
        
        private double fhtjdfylzzdsrLjField;
        
        private double fhtjdfylzzkjqyfhqLjField;
        
        private double fhtjdfylzzgjdxkjyqLjField;
        
        private double zgqjfzjzjjqddsrLjField;
        
        private double zqtzjjtzzqddmssrLjField;
        
        private double dfzfzqlxsrLjField;
        
        private double zgbxbzjjyxzrgsqdbxbzjjsrLjField;
        
        private double zgawhqdbjdazwsfsrLjField;
        
        private double zgcawhqdbjdazwfqzfsrLjField;
        
        private double qtmssrLjField;
        
        private double jjsrLjField;
        
        private double zhlyzysccpqddsrLjField;
        
        private double jrbxdjgqddsllxbfsrLjField;
        
        private double jrjgqdsndklxsrLjField;
        
        private double bxjgqdsnbfsrLjField;
        
        private double xedkgsqdnhxedklxsrLjField;
        
        private double qddzgtljszqlxsrLjField;
        
        private double qtjjsrLjField;
        
        private double jjkcLjField;
        
        private double xcpxgyxjsyffyjjkcLjField;
        
        private double kjxzxqykfxjsyjkffyLjField;
        
        private double qywhdcxxcpjxcysjhdfsdxgfyLjField;
        
        private double azcjryzfgzLjField;
        
        private double sdjmLjField;
        
        private double nlmyxmLjField;
        
        private double msxmLjField;
        
        private double jbzsxmLjField;
        
        private double gjzdfcdggjcssxmLjField;
        
        private double fhtjdhjbhjnjsxmLjField;
        
        private double fhtjdjszrxmLjField;
        
        private double ssqjfzjzxmLjField;
        
        private double jnfwgssshtnyglxmLjField;
        
        private double xkxyybsnmjcdlscxmLjField;
        
        private double xkxylswnmhtzecgybwyyxmLjField;
        
        private double qtsdjmLjField;
        
        private double hjLjField;
        
        private double cxgygxhlField;
        
        private double fhtjdyxzlxsrField;
        
        private double sqjtfwjjsrField;
        
        private double qt2jjsrField;
        
        private double ncysaqgcxjxmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mssrLj")]
        public double mssrLj {
            get {
                return this.mssrLjField;
            }
            set {
                this.mssrLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gzlxsrLj")]
        public double gzlxsrLj {
            get {
                return this.gzlxsrLjField;
            }
            set {
                this.gzlxsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdjmqyzjdgxhldqyxsyLj {
            get {
                return this.fhtjdjmqyzjdgxhldqyxsyLjField;
            }
            set {
                this.fhtjdjmqyzjdgxhldqyxsyLjField = value;
            }
        }
        
        /// <remarks/>
        public double hgttzgxhlLj {
            get {
                return this.hgttzgxhlLjField;
            }
            set {
                this.hgttzgxhlLjField = value;
            }
        }
        
        /// <remarks/>
        public double sgttzgxhlLj {
            get {
                return this.sgttzgxhlLjField;
            }
            set {
                this.sgttzgxhlLjField = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdfylzzdsrLj {
            get {
                return this.fhtjdfylzzdsrLjField;
            }
            set {
                this.fhtjdfylzzdsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdfylzzkjqyfhqLj {
            get {
                return this.fhtjdfylzzkjqyfhqLjField;
            }
            set {
                this.fhtjdfylzzkjqyfhqLjField = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdfylzzgjdxkjyqLj {
            get {
                return this.fhtjdfylzzgjdxkjyqLjField;
            }
            set {
                this.fhtjdfylzzgjdxkjyqLjField = value;
            }
        }
        
        /// <remarks/>
        public double zgqjfzjzjjqddsrLj {
            get {
                return this.zgqjfzjzjjqddsrLjField;
            }
            set {
                this.zgqjfzjzjjqddsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double zqtzjjtzzqddmssrLj {
            get {
                return this.zqtzjjtzzqddmssrLjField;
            }
            set {
                this.zqtzjjtzzqddmssrLjField = value;
            }
        }
        
        /// <remarks/>
        public double dfzfzqlxsrLj {
            get {
                return this.dfzfzqlxsrLjField;
            }
            set {
                this.dfzfzqlxsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double zgbxbzjjyxzrgsqdbxbzjjsrLj {
            get {
                return this.zgbxbzjjyxzrgsqdbxbzjjsrLjField;
            }
            set {
                this.zgbxbzjjyxzrgsqdbxbzjjsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double zgawhqdbjdazwsfsrLj {
            get {
                return this.zgawhqdbjdazwsfsrLjField;
            }
            set {
                this.zgawhqdbjdazwsfsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double zgcawhqdbjdazwfqzfsrLj {
            get {
                return this.zgcawhqdbjdazwfqzfsrLjField;
            }
            set {
                this.zgcawhqdbjdazwfqzfsrLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtmssrLj")]
        public double qtmssrLj {
            get {
                return this.qtmssrLjField;
            }
            set {
                this.qtmssrLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jjsrLj")]
        public double jjsrLj {
            get {
                return this.jjsrLjField;
            }
            set {
                this.jjsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double zhlyzysccpqddsrLj {
            get {
                return this.zhlyzysccpqddsrLjField;
            }
            set {
                this.zhlyzysccpqddsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double jrbxdjgqddsllxbfsrLj {
            get {
                return this.jrbxdjgqddsllxbfsrLjField;
            }
            set {
                this.jrbxdjgqddsllxbfsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double jrjgqdsndklxsrLj {
            get {
                return this.jrjgqdsndklxsrLjField;
            }
            set {
                this.jrjgqdsndklxsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double bxjgqdsnbfsrLj {
            get {
                return this.bxjgqdsnbfsrLjField;
            }
            set {
                this.bxjgqdsnbfsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double xedkgsqdnhxedklxsrLj {
            get {
                return this.xedkgsqdnhxedklxsrLjField;
            }
            set {
                this.xedkgsqdnhxedklxsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double qddzgtljszqlxsrLj {
            get {
                return this.qddzgtljszqlxsrLjField;
            }
            set {
                this.qddzgtljszqlxsrLjField = value;
            }
        }
        
        /// <remarks/>
        public double qtjjsrLj {
            get {
                return this.qtjjsrLjField;
            }
            set {
                this.qtjjsrLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jjkcLj")]
        public double jjkcLj {
            get {
                return this.jjkcLjField;
            }
            set {
                this.jjkcLjField = value;
            }
        }
        
        /// <remarks/>
        public double xcpxgyxjsyffyjjkcLj {
            get {
                return this.xcpxgyxjsyffyjjkcLjField;
            }
            set {
                this.xcpxgyxjsyffyjjkcLjField = value;
            }
        }
        
        /// <remarks/>
        public double kjxzxqykfxjsyjkffyLj {
            get {
                return this.kjxzxqykfxjsyjkffyLjField;
            }
            set {
                this.kjxzxqykfxjsyjkffyLjField = value;
            }
        }
        
        /// <remarks/>
        public double qywhdcxxcpjxcysjhdfsdxgfyLj {
            get {
                return this.qywhdcxxcpjxcysjhdfsdxgfyLjField;
            }
            set {
                this.qywhdcxxcpjxcysjhdfsdxgfyLjField = value;
            }
        }
        
        /// <remarks/>
        public double azcjryzfgzLj {
            get {
                return this.azcjryzfgzLjField;
            }
            set {
                this.azcjryzfgzLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sdjmLj")]
        public double sdjmLj {
            get {
                return this.sdjmLjField;
            }
            set {
                this.sdjmLjField = value;
            }
        }
        
        /// <remarks/>
        public double nlmyxmLj {
            get {
                return this.nlmyxmLjField;
            }
            set {
                this.nlmyxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double msxmLj {
            get {
                return this.msxmLjField;
            }
            set {
                this.msxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double jbzsxmLj {
            get {
                return this.jbzsxmLjField;
            }
            set {
                this.jbzsxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double gjzdfcdggjcssxmLj {
            get {
                return this.gjzdfcdggjcssxmLjField;
            }
            set {
                this.gjzdfcdggjcssxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdhjbhjnjsxmLj {
            get {
                return this.fhtjdhjbhjnjsxmLjField;
            }
            set {
                this.fhtjdhjbhjnjsxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdjszrxmLj {
            get {
                return this.fhtjdjszrxmLjField;
            }
            set {
                this.fhtjdjszrxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double ssqjfzjzxmLj {
            get {
                return this.ssqjfzjzxmLjField;
            }
            set {
                this.ssqjfzjzxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double jnfwgssshtnyglxmLj {
            get {
                return this.jnfwgssshtnyglxmLjField;
            }
            set {
                this.jnfwgssshtnyglxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double xkxyybsnmjcdlscxmLj {
            get {
                return this.xkxyybsnmjcdlscxmLjField;
            }
            set {
                this.xkxyybsnmjcdlscxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double xkxylswnmhtzecgybwyyxmLj {
            get {
                return this.xkxylswnmhtzecgybwyyxmLjField;
            }
            set {
                this.xkxylswnmhtzecgybwyyxmLjField = value;
            }
        }
        
        /// <remarks/>
        public double qtsdjmLj {
            get {
                return this.qtsdjmLjField;
            }
            set {
                this.qtsdjmLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hjLj")]
        public double hjLj {
            get {
                return this.hjLjField;
            }
            set {
                this.hjLjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cxgygxhl")]
        public double cxgygxhl {
            get {
                return this.cxgygxhlField;
            }
            set {
                this.cxgygxhlField = value;
            }
        }
        
        /// <remarks/>
        public double fhtjdyxzlxsr {
            get {
                return this.fhtjdyxzlxsrField;
            }
            set {
                this.fhtjdyxzlxsrField = value;
            }
        }
        
        /// <remarks/>
        public double sqjtfwjjsr {
            get {
                return this.sqjtfwjjsrField;
            }
            set {
                this.sqjtfwjjsrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt2jjsr")]
        public double qt2jjsr {
            get {
                return this.qt2jjsrField;
            }
            set {
                this.qt2jjsrField = value;
            }
        }
        
        /// <remarks/>
        public double ncysaqgcxjxm {
            get {
                return this.ncysaqgcxjxmField;
            }
            set {
                this.ncysaqgcxjxmField = value;
            }
        }
    }
}
