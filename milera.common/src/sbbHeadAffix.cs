namespace milera.common {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sbbHeadAffix {
        
        private string filingMethodCodeField;
        
        private string taxItemCodeField;
        
        private string documentTypeCodeField;
        
        private string lateFilingFlagField;
        
        private string filingDateField;

        public string FilingMethodCode {
            get {
                return this.filingMethodCodeField;
            }
            set {
                this.filingMethodCodeField = value;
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
        
        public string LateFilingFlag {
            get {
                return this.lateFilingFlagField;
            }
            set {
                this.lateFilingFlagField = value;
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
    }
}
