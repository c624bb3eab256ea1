namespace Belbelix.RelatedPartyReturn.Form9Catalog {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw")]
    public class TextPair {
        
        private string rqQField;
        
        private string rqZField;
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string FirstValue {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string SecondValue {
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
        public string LegalRepresentative {
            get {
                return this.fddbrField;
            }
            set {
                this.fddbrField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("jbr")]
        public string Handler {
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
        
        private ReturnBodyItem[] mxxxField;
        
        private ReturnBodyTotal hjField;
        
        public ReturnBody() {
            this.hjField = new ReturnBodyTotal();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mxxx")]
        public ReturnBodyItem[] Items {
            get {
                return this.mxxxField;
            }
            set {
                this.mxxxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public ReturnBodyTotal Summary {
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
    public class ReturnBodyItem {
        
        private string xmmcField;
        
        private double bndxjwZfkxjeField;
        
        private double xjwglqyZfkxjeField;
        
        private double yjkqysdsjeField;
        
        private string sfxsssxdyhField;
        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ProjectName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("bndxjwZfkxje")]
        public double CurrentYearReducedAmount {
            get {
                return this.bndxjwZfkxjeField;
            }
            set {
                this.bndxjwZfkxjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("xjwglqyZfkxje")]
        public double PriorYearReducedAmount {
            get {
                return this.xjwglqyZfkxjeField;
            }
            set {
                this.xjwglqyZfkxjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("yjkqysdsje")]
        public double TaxPayableAmount {
            get {
                return this.yjkqysdsjeField;
            }
            set {
                this.yjkqysdsjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("sfxsssxdyh")]
        public string TaxPreferenceFlag {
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
        public double CurrentYearReducedTotal {
            get {
                return this.bndxjwZfkxjeField;
            }
            set {
                this.bndxjwZfkxjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("xjwglqyZfkxje")]
        public double PriorYearReducedTotal {
            get {
                return this.xjwglqyZfkxjeField;
            }
            set {
                this.xjwglqyZfkxjeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("yjkqysdsje")]
        public double TaxPayableTotal {
            get {
                return this.yjkqysdsjeField;
            }
            set {
                this.yjkqysdsjeField = value;
            }
        }
    }
}
