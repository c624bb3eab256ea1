namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class EnterpriseVatReportDocument : taxDoc {
        
        private AgentVatDeclaration enterpriseVatReportField;
        
        public AgentVatDeclaration EnterpriseVatReport {
            get {
                return this.enterpriseVatReportField;
            }
            set {
                this.enterpriseVatReportField = value;
            }
        }
    }
}
