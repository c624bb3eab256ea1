namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyDetail2 {
        
        private string relatedPartyNameField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private string currencyCodeField;
        
        private string currencyNameField;
        
        private double loanReceivedAmountField;
        
        private double loanGrantedAmountField;
        
        private double interestRateField;
        
        private DateRange financingPeriodField;
        
        private double accruedInterestExpenseField;
        
        private double accruedInterestIncomeField;
        
        private string guarantorNameField;
        
        private double guaranteeAmountField;
        
        private double guaranteeValueField;
        
        [System.Xml.Serialization.XmlElementAttribute("glfmc")]
        public string RelatedPartyName {
            get {
                return this.relatedPartyNameField;
            }
            set {
                this.relatedPartyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqDm")]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqMc")]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzDm")]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzMc")]
        public string CurrencyName {
            get {
                return this.currencyNameField;
            }
            set {
                this.currencyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rrje")]
        public double LoanReceivedAmount {
            get {
                return this.loanReceivedAmountField;
            }
            set {
                this.loanReceivedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rcje")]
        public double LoanGrantedAmount {
            get {
                return this.loanGrantedAmountField;
            }
            set {
                this.loanGrantedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lv")]
        public double InterestRate {
            get {
                return this.interestRateField;
            }
            set {
                this.interestRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rzqzsj")]
        public DateRange FinancingPeriod {
            get {
                return this.financingPeriodField;
            }
            set {
                this.financingPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yjlxzc")]
        public double AccruedInterestExpense {
            get {
                return this.accruedInterestExpenseField;
            }
            set {
                this.accruedInterestExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yjlxsr")]
        public double AccruedInterestIncome {
            get {
                return this.accruedInterestIncomeField;
            }
            set {
                this.accruedInterestIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dbfmc")]
        public string GuarantorName {
            get {
                return this.guarantorNameField;
            }
            set {
                this.guarantorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dbf")]
        public double GuaranteeAmount {
            get {
                return this.guaranteeAmountField;
            }
            set {
                this.guaranteeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dbfv")]
        public double GuaranteeValue {
            get {
                return this.guaranteeValueField;
            }
            set {
                this.guaranteeValueField = value;
            }
        }
    }
}
