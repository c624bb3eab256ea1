namespace Tax.Returns.EnterpriseIncome2008.V2 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class TaxDocumentRevised {
        
        private ReturnEnvelopeRevised sbbQysds2008JdAFb01Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public TaxDocumentRevised() {
            this.sbbQysds2008JdAFb01Field = new ReturnEnvelopeRevised();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2008JdAFb01")]
        public ReturnEnvelopeRevised Envelope {
            get {
                return this.sbbQysds2008JdAFb01Field;
            }
            set {
                this.sbbQysds2008JdAFb01Field = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReturnEnvelopeRevised {
        
        private T_taxMLSbbQysds2008JdAFb01Head headField;
        
        private T_taxMLSbbQysds2008JdAFb01Body bodyField;
        
        public ReturnEnvelopeRevised() {
            this.headField = new T_taxMLSbbQysds2008JdAFb01Head();
            this.bodyField = new T_taxMLSbbQysds2008JdAFb01Body();
        }
        
        /// <remarks/>
        public T_taxMLSbbQysds2008JdAFb01Head head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        public T_taxMLSbbQysds2008JdAFb01Body body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008JdAFb01Head {
        
        private sbbPublicHead publicHeadField;
        
        private T_taxMLSbbQysds2008JdAFb01HeadPrivateHead privateHeadField;
        
        public T_taxMLSbbQysds2008JdAFb01Head() {
            this.publicHeadField = new sbbPublicHead();
            this.privateHeadField = new T_taxMLSbbQysds2008JdAFb01HeadPrivateHead();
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
        
        /// <remarks/>
        public T_taxMLSbbQysds2008JdAFb01HeadPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DateRange {
        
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
