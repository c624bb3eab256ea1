namespace milera.common {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sbbMxxCxPublicHead {
        
        private string taxpayerIdField;
        
        private string taxItemCodeField;
        
        private string documentTypeCodeField;
        
        private string filingDateField;
        
        private DateRange taxPeriodField;

        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        public string TaxItemCode {
            get {
                return this.taxItemCodeField;
            }
            set {
                this.taxItemCodeField = value;
            }
        }
        
        public string DocumentTypeCode {
            get {
                return this.documentTypeCodeField;
            }
            set {
                this.documentTypeCodeField = value;
            }
        }
        
        public string FilingDate {
            get {
                return this.filingDateField;
            }
            set {
                this.filingDateField = value;
            }
        }
        
        public DateRange TaxPeriod {
            get {
                return this.taxPeriodField;
            }
            set {
                this.taxPeriodField = value;
            }
        }
    }
}
