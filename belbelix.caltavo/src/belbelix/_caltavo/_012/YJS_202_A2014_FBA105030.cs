namespace belbelix._caltavo._012 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private Form012Return sbbQysdsNdA2014FBA105030Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public T_taxML() {
            this.Return = new Form012Return();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysdsNdA2014FBA105030")]
        public Form012Return Return {
            get {
                return this.sbbQysdsNdA2014FBA105030Field;
            }
            set {
                this.sbbQysdsNdA2014FBA105030Field = value;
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
        public T_taxMLName DocumentName {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Form012Return {
        
        private T_taxMLSbbQysdsNdA2014FBA105030Head headField;
        
        private LineItem030[] bodyField;
        
        public Form012Return() {
            this.Header = new T_taxMLSbbQysdsNdA2014FBA105030Head();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public T_taxMLSbbQysdsNdA2014FBA105030Head Header {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("body")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105030MXxx", IsNullable=false)]
        public LineItem030[] Details {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLSbbQysdsNdA2014FBA105030Head {
        
        private sbbPublicHead publicHeadField;
        
        public T_taxMLSbbQysdsNdA2014FBA105030Head() {
            this.publicHead = new sbbPublicHead();
        }
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DateRange012 {
        
        private string rqQField;
        
        private string rqZField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string StartDate {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string EndDate {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }
}
