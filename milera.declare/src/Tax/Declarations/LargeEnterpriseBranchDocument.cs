namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class LargeEnterpriseBranchDocument : taxDoc {
        
        private DirectBranchTransferDetail largeEnterpriseBranchField;
        
        public DirectBranchTransferDetail LargeEnterpriseBranch {
            get {
                return this.largeEnterpriseBranchField;
            }
            set {
                this.largeEnterpriseBranchField = value;
            }
        }
    }
}
