namespace belbelix._caltavo._011 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private Form011Return sbbQysdsNdA2014FBA105020Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public T_taxML() {
            this.Return = new Form011Return();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysdsNdA2014FBA105020")]
        public Form011Return Return {
            get {
                return this.sbbQysdsNdA2014FBA105020Field;
            }
            set {
                this.sbbQysdsNdA2014FBA105020Field = value;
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
    public class Form011Return {
        
        private T_taxMLSbbQysdsNdA2014FBA105020Head headField;
        
        private Form011Detail[] bodyField;
        
        public Form011Return() {
            this.Header = new T_taxMLSbbQysdsNdA2014FBA105020Head();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public T_taxMLSbbQysdsNdA2014FBA105020Head Header {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("body")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105020MXxx", IsNullable=false)]
        public Form011Detail[] Details {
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
    public class T_taxMLSbbQysdsNdA2014FBA105020Head {
        
        private sbbPublicHead publicHeadField;
        
        public T_taxMLSbbQysdsNdA2014FBA105020Head() {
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
    public class DateRange011 {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Form011Detail {
        
        private string sbblField;
        
        private double kqsrField;
        
        private double kqsrZjField;
        
        private double kqsrLxField;
        
        private double kqsrTxqsyfField;
        
        private double fqsrField;
        
        private double fqsrFqsksrField;
        
        private double fqsrCxsjsrField;
        
        private double fqsrQtField;
        
        private double zfbzsrField;
        
        private double zfbzsrSyxgField;
        
        private double zfbzsrZcxgField;
        
        private double zfbzsrQtField;
        
        private double qtField;
        
        private double hjField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbl")]
        public string ReportCategory {
            get {
                return this.sbblField;
            }
            set {
                this.sbblField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kqsr")]
        public double OperatingRevenue {
            get {
                return this.kqsrField;
            }
            set {
                this.kqsrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kqsrZj")]
        public double OperatingRevenueCapital {
            get {
                return this.kqsrZjField;
            }
            set {
                this.kqsrZjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kqsrLx")]
        public double OperatingInterestRevenue {
            get {
                return this.kqsrLxField;
            }
            set {
                this.kqsrLxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kqsrTxqsyf")]
        public double PrepaidRentRevenue {
            get {
                return this.kqsrTxqsyfField;
            }
            set {
                this.kqsrTxqsyfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fqsr")]
        public double NonOperatingRevenue {
            get {
                return this.fqsrField;
            }
            set {
                this.fqsrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fqsrFqsksr")]
        public double NonOperatingTaxRevenue {
            get {
                return this.fqsrFqsksrField;
            }
            set {
                this.fqsrFqsksrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fqsrCxsjsr")]
        public double DisposalRevenue {
            get {
                return this.fqsrCxsjsrField;
            }
            set {
                this.fqsrCxsjsrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fqsrQt")]
        public double OtherNonOperatingRevenue {
            get {
                return this.fqsrQtField;
            }
            set {
                this.fqsrQtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfbzsr")]
        public double SocialSecurityRevenue {
            get {
                return this.zfbzsrField;
            }
            set {
                this.zfbzsrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfbzsrSyxg")]
        public double UnemploymentRevenue {
            get {
                return this.zfbzsrSyxgField;
            }
            set {
                this.zfbzsrSyxgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfbzsrZcxg")]
        public double PensionRevenue {
            get {
                return this.zfbzsrZcxgField;
            }
            set {
                this.zfbzsrZcxgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfbzsrQt")]
        public double OtherSocialSecurityRevenue {
            get {
                return this.zfbzsrQtField;
            }
            set {
                this.zfbzsrQtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double OtherAmounts {
            get {
                return this.qtField;
            }
            set {
                this.qtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double GrandTotal {
            get {
                return this.hjField;
            }
            set {
                this.hjField = value;
            }
        }
    }
}
