namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class CapitalOfficeReportDocument : taxDoc {
        
        private CapitalOfficeReportEntry capitalOfficeReportField;
        
        public CapitalOfficeReportEntry CapitalOfficeReport {
            get {
                return this.capitalOfficeReportField;
            }
            set {
                this.capitalOfficeReportField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class CapitalOfficeReportEntry : BranchAllocationForm {
    }
}
