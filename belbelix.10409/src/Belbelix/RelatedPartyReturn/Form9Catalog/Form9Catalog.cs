namespace belbelix._10409._010 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw")]
    public class TextPair {
        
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
    public class T_taxMLSbbQysds2008NdGlywwlbgbFb9HeadPrivateHead {
        
        private string fddbrField;
        
        private string jbrField;
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string fddbr {
            get {
                return this.fddbrField;
            }
            set {
                this.fddbrField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("jbr")]
        public string jbr {
            get {
                return this.jbrField;
            }
            set {
                this.jbrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ReturnBody {
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx[] mxxxField;
        
        private ReturnBodyTotal hjField;
        
        public ReturnBody() {
            this.hjField = new ReturnBodyTotal();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mxxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx[] mxxx {
            get {
                return this.mxxxField;
            }
            set {
                this.mxxxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public ReturnBodyTotal hj {
            get {
                return this.hjField;
            }
            set {
                this.hjField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_taxMLSbbQysds2008NdGlywwlbgbFb9BodyMxxx {
        
        private string xmmcField;
        
        private double bndxjwZfkxjeField;
        
        private double xjwglqyZfkxjeField;
        
        private double yjkqysdsjeField;
        
        private string sfxsssxdyhField;
        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string xmmc {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("bndxjwZfkxje")]
        public double bndxjwZfkxje {
            get {
                return this.bndxjwZfkxjeField;
            }
            set {
                this.bndxjwZfkxjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("xjwglqyZfkxje")]
        public double xjwglqyZfkxje {
            get {
                return this.xjwglqyZfkxjeField;
            }
            set {
                this.xjwglqyZfkxjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("yjkqysdsje")]
        public double yjkqysdsje {
            get {
                return this.yjkqysdsjeField;
            }
            set {
                this.yjkqysdsjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("sfxsssxdyh")]
        public string sfxsssxdyh {
            get {
                return this.sfxsssxdyhField;
            }
            set {
                this.sfxsssxdyhField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ReturnBodyTotal {
        
        private double bndxjwZfkxjeField;
        
        private double xjwglqyZfkxjeField;
        
        private double yjkqysdsjeField;
        [System.Xml.Serialization.XmlElementAttribute("bndxjwZfkxje")]
        public double bndxjwZfkxje {
            get {
                return this.bndxjwZfkxjeField;
            }
            set {
                this.bndxjwZfkxjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("xjwglqyZfkxje")]
        public double xjwglqyZfkxje {
            get {
                return this.xjwglqyZfkxjeField;
            }
            set {
                this.xjwglqyZfkxjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("yjkqysdsje")]
        public double yjkqysdsje {
            get {
                return this.yjkqysdsjeField;
            }
            set {
                this.yjkqysdsjeField = value;
            }
        }
    }
}
