namespace belbelix._10409._008
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz
    {

        private string relatedPartyNameField;

        private string countryCodeField;

        private string countryNameField;

        private string currencyCodeField;

        private string currencyNameField;

        private double borrowedAmountField;

        private double lentAmountField;

        private double interestRateField;

        private ReturnOverseasLoanPeriod loanPeriodField;

        private double accruedInterestPayableField;

        private double accruedInterestReceivableField;

        private string guarantorNameField;

        private double guaranteeAmountField;

        private double guaranteeValueField;

        public T_taxMLSbbQysds2008NdGlywwlbgbFb7BodyJwglfDqrz()
        {
            this.loanPeriodField = new ReturnOverseasLoanPeriod();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("glfmc")]
        public string glfmc
        {
            get
            {
                return this.relatedPartyNameField;
            }
            set
            {
                this.relatedPartyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gjdqDm")]
        public string gjdqDm
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gjdqMc")]
        public string gjdqMc
        {
            get
            {
                return this.countryNameField;
            }
            set
            {
                this.countryNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzDm")]
        public string bzDm
        {
            get
            {
                return this.currencyCodeField;
            }
            set
            {
                this.currencyCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzMc")]
        public string bzMc
        {
            get
            {
                return this.currencyNameField;
            }
            set
            {
                this.currencyNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rrje")]
        public double rrje
        {
            get
            {
                return this.borrowedAmountField;
            }
            set
            {
                this.borrowedAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rcje")]
        public double rcje
        {
            get
            {
                return this.lentAmountField;
            }
            set
            {
                this.lentAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lv")]
        public double lv
        {
            get
            {
                return this.interestRateField;
            }
            set
            {
                this.interestRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rzqzsj")]
        public ReturnOverseasLoanPeriod rzqzsj
        {
            get
            {
                return this.loanPeriodField;
            }
            set
            {
                this.loanPeriodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjlxzc")]
        public double yjlxzc
        {
            get
            {
                return this.accruedInterestPayableField;
            }
            set
            {
                this.accruedInterestPayableField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjlxsr")]
        public double yjlxsr
        {
            get
            {
                return this.accruedInterestReceivableField;
            }
            set
            {
                this.accruedInterestReceivableField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dbfmc")]
        public string dbfmc
        {
            get
            {
                return this.guarantorNameField;
            }
            set
            {
                this.guarantorNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dbf")]
        public double dbf
        {
            get
            {
                return this.guaranteeAmountField;
            }
            set
            {
                this.guaranteeAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dbfv")]
        public double dbfv
        {
            get
            {
                return this.guaranteeValueField;
            }
            set
            {
                this.guaranteeValueField = value;
            }
        }
    }
}
