namespace belbelix._caltavo._010 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private Form010Return sbbQysdsNdA2014FBA105010Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public T_taxML() {
            this.Return = new Form010Return();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysdsNdA2014FBA105010")]
        public Form010Return Return {
            get {
                return this.sbbQysdsNdA2014FBA105010Field;
            }
            set {
                this.sbbQysdsNdA2014FBA105010Field = value;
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
    public class Form010Return {
        
        private T_taxMLSbbQysdsNdA2014FBA105010Head headField;
        
        private Form010Detail[] bodyField;
        
        public Form010Return() {
            this.Header = new T_taxMLSbbQysdsNdA2014FBA105010Head();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public T_taxMLSbbQysdsNdA2014FBA105010Head Header {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("body")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105010MXxx", IsNullable=false)]
        public Form010Detail[] Details {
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
    public class T_taxMLSbbQysdsNdA2014FBA105010Head {
        
        private sbbPublicHead publicHeadField;
        
        public T_taxMLSbbQysdsNdA2014FBA105010Head() {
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
    public class DateRange010 {
        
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
    public class Form010Detail {
        
        private string sbblField;
        
        private double stxssrField;
        
        private double stxssrFhbxzcjhField;
        
        private double stxssrYysctgField;
        
        private double stxssrYyjjycField;
        
        private double stxssrYyzgjlField;
        
        private double stxssrYygxfpField;
        
        private double stxssrYydwjzField;
        
        private double stxssrYydwtzField;
        
        private double stxssrTglwField;
        
        private double stxssrQtField;
        
        private double stxscbField;
        
        private double stxscbFhbxzcjhField;
        
        private double stxscbYysctgField;
        
        private double stxscbYyjjycField;
        
        private double stxscbYyzgjlField;
        
        private double stxscbYygxfpField;
        
        private double stxscbYydwjzField;
        
        private double stxscbYydwtzField;
        
        private double stxscbTglwField;
        
        private double stxscbQtField;
        
        private double fdcnstzField;
        
        private double fdcnstzXswwgField;
        
        private double fdcnstzWwgsrField;
        
        private double fdcnstzWwgyjmleField;
        
        private double fdcnstzSjfsseField;
        
        private double fdcnstzXswwgzwgField;
        
        private double fdcnstzWwgzwgsrField;
        
        private double fdcnstzZhwwgyjmleField;
        
        private double fdcnstzZhwwgzwgseField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("stxssr")]
        public double TaxableRevenue {
            get {
                return this.stxssrField;
            }
            set {
                this.stxssrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrFhbxzcjh")]
        public double NonTaxableAssetRevenue {
            get {
                return this.stxssrFhbxzcjhField;
            }
            set {
                this.stxssrFhbxzcjhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrYysctg")]
        public double OperatingOutputRevenue {
            get {
                return this.stxssrYysctgField;
            }
            set {
                this.stxssrYysctgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrYyjjyc")]
        public double OperatingBusinessRevenue {
            get {
                return this.stxssrYyjjycField;
            }
            set {
                this.stxssrYyjjycField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrYyzgjl")]
        public double EmployeeWelfareRevenue {
            get {
                return this.stxssrYyzgjlField;
            }
            set {
                this.stxssrYyzgjlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrYygxfp")]
        public double ProfitDistributionRevenue {
            get {
                return this.stxssrYygxfpField;
            }
            set {
                this.stxssrYygxfpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrYydwjz")]
        public double UnitValueRevenue {
            get {
                return this.stxssrYydwjzField;
            }
            set {
                this.stxssrYydwjzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrYydwtz")]
        public double UnitInvestmentRevenue {
            get {
                return this.stxssrYydwtzField;
            }
            set {
                this.stxssrYydwtzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrTglw")]
        public double ManagementServiceRevenue {
            get {
                return this.stxssrTglwField;
            }
            set {
                this.stxssrTglwField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxssrQt")]
        public double OtherRevenue {
            get {
                return this.stxssrQtField;
            }
            set {
                this.stxssrQtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscb")]
        public double TaxableCost {
            get {
                return this.stxscbField;
            }
            set {
                this.stxscbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbFhbxzcjh")]
        public double NonTaxableAssetCost {
            get {
                return this.stxscbFhbxzcjhField;
            }
            set {
                this.stxscbFhbxzcjhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbYysctg")]
        public double OperatingOutputCost {
            get {
                return this.stxscbYysctgField;
            }
            set {
                this.stxscbYysctgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbYyjjyc")]
        public double OperatingBusinessCost {
            get {
                return this.stxscbYyjjycField;
            }
            set {
                this.stxscbYyjjycField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbYyzgjl")]
        public double EmployeeWelfareCost {
            get {
                return this.stxscbYyzgjlField;
            }
            set {
                this.stxscbYyzgjlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbYygxfp")]
        public double ProfitDistributionCost {
            get {
                return this.stxscbYygxfpField;
            }
            set {
                this.stxscbYygxfpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbYydwjz")]
        public double UnitValueCost {
            get {
                return this.stxscbYydwjzField;
            }
            set {
                this.stxscbYydwjzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbYydwtz")]
        public double UnitInvestmentCost {
            get {
                return this.stxscbYydwtzField;
            }
            set {
                this.stxscbYydwtzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbTglw")]
        public double ManagementServiceCost {
            get {
                return this.stxscbTglwField;
            }
            set {
                this.stxscbTglwField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stxscbQt")]
        public double OtherCost {
            get {
                return this.stxscbQtField;
            }
            set {
                this.stxscbQtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstz")]
        public double RealEstateCost {
            get {
                return this.fdcnstzField;
            }
            set {
                this.fdcnstzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstzXswwg")]
        public double SalesForeignExchangeGain {
            get {
                return this.fdcnstzXswwgField;
            }
            set {
                this.fdcnstzXswwgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstzWwgsr")]
        public double ForeignExchangeRevenue {
            get {
                return this.fdcnstzWwgsrField;
            }
            set {
                this.fdcnstzWwgsrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstzWwgyjmle")]
        public double ForeignExchangeExemption {
            get {
                return this.fdcnstzWwgyjmleField;
            }
            set {
                this.fdcnstzWwgyjmleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstzSjfsse")]
        public double ActualTaxAmount {
            get {
                return this.fdcnstzSjfsseField;
            }
            set {
                this.fdcnstzSjfsseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstzXswwgzwg")]
        public double SalesForeignExchangeLoss {
            get {
                return this.fdcnstzXswwgzwgField;
            }
            set {
                this.fdcnstzXswwgzwgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstzWwgzwgsr")]
        public double ForeignExchangeLossRevenue {
            get {
                return this.fdcnstzWwgzwgsrField;
            }
            set {
                this.fdcnstzWwgzwgsrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstzZhwwgyjmle")]
        public double CombinedForeignExemption {
            get {
                return this.fdcnstzZhwwgyjmleField;
            }
            set {
                this.fdcnstzZhwwgyjmleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fdcnstzZhwwgzwgse")]
        public double CombinedForeignTaxAmount {
            get {
                return this.fdcnstzZhwwgzwgseField;
            }
            set {
                this.fdcnstzZhwwgzwgseField = value;
            }
        }
    }
    
}
