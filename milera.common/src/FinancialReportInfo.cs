namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FinancialReportInfo {
        
        private FinancialReportPeriod taxPeriodField;
        
        private string filingMethodCodeField;
        
        private string reportDateField;
        
        public FinancialReportInfo() {
            this.taxPeriodField = new FinancialReportPeriod();          
        }
        
        public FinancialReportPeriod TaxPeriod {
            get {
                return this.taxPeriodField;
            }
            set {
                this.taxPeriodField = value;
            }
        }
        
        public string FilingMethodCode {
            get {
                return this.filingMethodCodeField;
            }
            set {
                this.filingMethodCodeField = value;
            }
        }
        
        public string ReportDate {
            get {
                return this.reportDateField;
            }
            set {
                this.reportDateField = value;
            }
        }
    }
}
