namespace belbelix.Reporting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb013", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RevenueComposition {
        private double srzeField;

        private double czbzsrField;

        private double sjbzsrField;

        private double brzkField;

        private double sysrField;

        private double jysrField;

        private double fsdwjkField;

        private double tzsyField;

        private double qtsrField;

        private double bzsSrzeField;

        private double czbkField;

        private double xzSyxsfField;

        private double zfxjjField;

        private double qtField;

        private double ynsSrzeField;

        private double ynsSrzebzField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srze")]
        public double TotalRevenue {
            get {
                return this.srzeField;
            }
            set {
                this.srzeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czbzsr")]
        public double FiscalSubsidyRevenue {
            get {
                return this.czbzsrField;
            }
            set {
                this.czbzsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjbzsr")]
        public double ActualSubsidyRevenue {
            get {
                return this.sjbzsrField;
            }
            set {
                this.sjbzsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("brzk")]
        public double PrincipalDeduction {
            get {
                return this.brzkField;
            }
            set {
                this.brzkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sysr")]
        public double OperatingRevenue {
            get {
                return this.sysrField;
            }
            set {
                this.sysrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jysr")]
        public double ManagementRevenue {
            get {
                return this.jysrField;
            }
            set {
                this.jysrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fsdwjk")]
        public double NonStateUnitLoanRevenue {
            get {
                return this.fsdwjkField;
            }
            set {
                this.fsdwjkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tzsy")]
        public double InvestmentIncome {
            get {
                return this.tzsyField;
            }
            set {
                this.tzsyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtsr")]
        public double OtherRevenue {
            get {
                return this.qtsrField;
            }
            set {
                this.qtsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzsSrze")]
        public double SubsidyTotalRevenue {
            get {
                return this.bzsSrzeField;
            }
            set {
                this.bzsSrzeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czbk")]
        public double FiscalLoanRevenue {
            get {
                return this.czbkField;
            }
            set {
                this.czbkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xzSyxsf")]
        public double UseTaxRevenue {
            get {
                return this.xzSyxsfField;
            }
            set {
                this.xzSyxsfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfxjj")]
        public double GovernmentFundRevenue {
            get {
                return this.zfxjjField;
            }
            set {
                this.zfxjjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double Miscellaneous {
            get {
                return this.qtField;
            }
            set {
                this.qtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsSrze")]
        public double TaxableTotalRevenue {
            get {
                return this.ynsSrzeField;
            }
            set {
                this.ynsSrzeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsSrzebz")]
        public double TaxableRevenueSupplement {
            get {
                return this.ynsSrzebzField;
            }
            set {
                this.ynsSrzebzField = value;
            }
        }
    }
}
