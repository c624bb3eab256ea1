namespace belbelix._caltavo._002 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private TaxMlEnterpriseReturn sbbQysds2014NdAField;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public T_taxML() {
            this.sbbQysds2014NdAField = new TaxMlEnterpriseReturn();
        }
        
        public TaxMlEnterpriseReturn sbbQysds2014NdA {
            get {
                return this.sbbQysds2014NdAField;
            }
            set {
                this.sbbQysds2014NdAField = value;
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
    public class TaxMlEnterpriseReturn {
        
        private T_taxMLSbbQysds2014NdAHead headField;
        
        private T_taxMLSbbQysds2014NdABody bodyField;
        
        public TaxMlEnterpriseReturn() {
            this.headField = new T_taxMLSbbQysds2014NdAHead();
            this.bodyField = new T_taxMLSbbQysds2014NdABody();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public T_taxMLSbbQysds2014NdAHead Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("body")]
        public T_taxMLSbbQysds2014NdABody Body {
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
    public class T_taxMLSbbQysds2014NdAHead {
        
        private sbbPublicHead publicHeadField;
        
        public T_taxMLSbbQysds2014NdAHead() {
            this.publicHeadField = new sbbPublicHead();
        }
        
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLSbbQysds2014NdABody {
        
        private T_taxMLSbbQysds2014NdABodyZbLrzejs zbLrzejsField;
        
        private T_taxMLSbbQysds2014NdABodyZbYnssdejs zbYnssdejsField;
        
        private T_taxMLSbbQysds2014NdABodyZbYnsejs zbYnsejsField;
        
        private T_taxMLSbbQysds2014NdABodyZbFlzl zbFlzlField;
        
        public T_taxMLSbbQysds2014NdABody() {
            this.zbLrzejsField = new T_taxMLSbbQysds2014NdABodyZbLrzejs();
            this.zbYnssdejsField = new T_taxMLSbbQysds2014NdABodyZbYnssdejs();
            this.zbYnsejsField = new T_taxMLSbbQysds2014NdABodyZbYnsejs();
            this.zbFlzlField = new T_taxMLSbbQysds2014NdABodyZbFlzl();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zbLrzejs")]
        public T_taxMLSbbQysds2014NdABodyZbLrzejs MainIncomeTotal {
            get {
                return this.zbLrzejsField;
            }
            set {
                this.zbLrzejsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zbYnssdejs")]
        public T_taxMLSbbQysds2014NdABodyZbYnssdejs TaxableIncomeTotal {
            get {
                return this.zbYnssdejsField;
            }
            set {
                this.zbYnssdejsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zbYnsejs")]
        public T_taxMLSbbQysds2014NdABodyZbYnsejs PayableTaxTotal {
            get {
                return this.zbYnsejsField;
            }
            set {
                this.zbYnsejsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zbFlzl")]
        public T_taxMLSbbQysds2014NdABodyZbFlzl ReliefCategory {
            get {
                return this.zbFlzlField;
            }
            set {
                this.zbFlzlField = value;
            }
        }
    }
}
