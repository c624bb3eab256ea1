namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class YzEnterpriseBranchDocument : taxDoc {
        
        private EnterpriseVatDeclaration yzEnterpriseBranchField;
        
        public EnterpriseVatDeclaration YzEnterpriseBranch {
            get {
                return this.yzEnterpriseBranchField;
            }
            set {
                this.yzEnterpriseBranchField = value;
            }
        }
    }
}
