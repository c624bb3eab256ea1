namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class RuralEnterpriseBranchDocument : taxDoc {
        
        private RuralEnterpriseBranchEntry ruralEnterpriseBranchField;
        
        public RuralEnterpriseBranchEntry RuralEnterpriseBranch {
            get {
                return this.ruralEnterpriseBranchField;
            }
            set {
                this.ruralEnterpriseBranchField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class RuralEnterpriseBranchEntry : OtherBranchTransferDetail {
    }
}
