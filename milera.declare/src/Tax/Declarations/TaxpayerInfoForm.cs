namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class TaxpayerInfoForm {
        
        private string taxpayerIdField;
        
        private string taxpayerNameField;
        
        private string declarationDateField;
        
        private string taxPeriodStartField;
        
        private string taxPeriodEndField;
        
        private string reportPeriodField;
        
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        public string TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        public string DeclarationDate {
            get {
                return this.declarationDateField;
            }
            set {
                this.declarationDateField = value;
            }
        }
        
        public string TaxPeriodStart {
            get {
                return this.taxPeriodStartField;
            }
            set {
                this.taxPeriodStartField = value;
            }
        }
        
        public string TaxPeriodEnd {
            get {
                return this.taxPeriodEndField;
            }
            set {
                this.taxPeriodEndField = value;
            }
        }
        
        public string ReportPeriod {
            get {
                return this.reportPeriodField;
            }
            set {
                this.reportPeriodField = value;
            }
        }
    }
}
