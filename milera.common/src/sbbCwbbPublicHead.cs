namespace milera.common {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sbbCwbbPublicHead {
        
        private string taxpayerIdField;
        
        private string taxpayerNameField;
        
        private string reportDateField;
        
        private int reportYearField;

        private bool reportYearFieldSpecified;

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
        
        public string ReportDate {
            get {
                return this.reportDateField;
            }
            set {
                this.reportDateField = value;
            }
        }
        
        public int ReportYear {
            get {
                return this.reportYearField;
            }
            set {
                this.reportYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportYearSpecified {
            get {
                return this.reportYearFieldSpecified;
            }
            set {
                this.reportYearFieldSpecified = value;
            }
        }
    }
}
