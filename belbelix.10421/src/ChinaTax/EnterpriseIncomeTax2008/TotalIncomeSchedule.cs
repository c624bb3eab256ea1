namespace belbelix._10421_HSQJ {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb013", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TotalIncomeSchedule {
        
        private double totalRevenueField;
        
        private double fiscalAppropriationIncomeField;
        
        private double actualAppropriationIncomeField;
        
        private double additionalInflowField;
        
        private double undertakingIncomeField;
        
        private double businessIncomeField;
        
        private double nonTaxUnitDonationField;
        
        private double investmentIncomeField;
        
        private double otherIncomeField;
        
        private double standardTotalRevenueField;
        
        private double fiscalSubsidyField;
        
        private double usageFeeIncomeField;
        
        private double governmentFundIncomeField;
        
        private double otherReceiptsField;
        
        private double taxableTotalRevenueField;
        
        private double taxableRevenueSupplementField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srze")]
        public double srze {
            get {
                return this.totalRevenueField;
            }
            set {
                this.totalRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czbzsr")]
        public double czbzsr {
            get {
                return this.fiscalAppropriationIncomeField;
            }
            set {
                this.fiscalAppropriationIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjbzsr")]
        public double sjbzsr {
            get {
                return this.actualAppropriationIncomeField;
            }
            set {
                this.actualAppropriationIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("brzk")]
        public double brzk {
            get {
                return this.additionalInflowField;
            }
            set {
                this.additionalInflowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sysr")]
        public double sysr {
            get {
                return this.undertakingIncomeField;
            }
            set {
                this.undertakingIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jysr")]
        public double jysr {
            get {
                return this.businessIncomeField;
            }
            set {
                this.businessIncomeField = value;
            }
        }
        
        /// <remarks/> 
        [System.Xml.Serialization.XmlElementAttribute("fsdwjk")]
        public double fsdwjk {
            get {
                return this.nonTaxUnitDonationField;
            }
            set {
                this.nonTaxUnitDonationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tzsy")]
        public double tzsy {
            get {
                return this.investmentIncomeField;
            }
            set {
                this.investmentIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtsr")]
        public double qtsr {
            get {
                return this.otherIncomeField;
            }
            set {
                this.otherIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzsSrze")]
        public double bzsSrze {
            get {
                return this.standardTotalRevenueField;
            }
            set {
                this.standardTotalRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czbk")]
        public double czbk {
            get {
                return this.fiscalSubsidyField;
            }
            set {
                this.fiscalSubsidyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xzSyxsf")]
        public double xzSyxsf {
            get {
                return this.usageFeeIncomeField;
            }
            set {
                this.usageFeeIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfxjj")]
        public double zfxjj {
            get {
                return this.governmentFundIncomeField;
            }
            set {
                this.governmentFundIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double qt {
            get {
                return this.otherReceiptsField;
            }
            set {
                this.otherReceiptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsSrze")]
        public double ynsSrze {
            get {
                return this.taxableTotalRevenueField;
            }
            set {
                this.taxableTotalRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsSrzebz")]
        public double ynsSrzebz {
            get {
                return this.taxableRevenueSupplementField;
            }
            set {
                this.taxableRevenueSupplementField = value;
            }
        }
    }
}
