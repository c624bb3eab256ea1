namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class BusinessIncomeDocument : taxDoc {
        
        private SalesTaxReturn businessIncomeField;
        
        public SalesTaxReturn BusinessIncome {
            get {
                return this.businessIncomeField;
            }
            set {
                this.businessIncomeField = value;
            }
        }
    }
}
