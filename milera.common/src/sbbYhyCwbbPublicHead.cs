namespace milera.common {
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sbbYhyCwbbPublicHead {
        
        private string taxpayerIdField;
        
        private string periodStartField;
        
        private string periodEndField;
        
        private string reportDateField;
        
        private string preparingUnitField;
        
        private string unitHeadField;
        
        private string custodianHeadField;
        
        private string reviewerNameField;
        
        private string preparerNameField;

        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        public string PeriodStart {
            get {
                return this.periodStartField;
            }
            set {
                this.periodStartField = value;
            }
        }
        
        public string PeriodEnd {
            get {
                return this.periodEndField;
            }
            set {
                this.periodEndField = value;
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
        
        public string PreparingUnit {
            get {
                return this.preparingUnitField;
            }
            set {
                this.preparingUnitField = value;
            }
        }
        
        public string UnitHead {
            get {
                return this.unitHeadField;
            }
            set {
                this.unitHeadField = value;
            }
        }
        
        public string CustodianHead {
            get {
                return this.custodianHeadField;
            }
            set {
                this.custodianHeadField = value;
            }
        }
        
        public string ReviewerName {
            get {
                return this.reviewerNameField;
            }
            set {
                this.reviewerNameField = value;
            }
        }
        
        public string PreparerName {
            get {
                return this.preparerNameField;
            }
            set {
                this.preparerNameField = value;
            }
        }
    }
}
