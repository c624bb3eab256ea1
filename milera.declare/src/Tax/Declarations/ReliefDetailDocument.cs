namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ReliefDetailDocument : taxDoc {
        
        private ReliefDetailEntry reliefDetailField;
        
        public ReliefDetailEntry ReliefDetail {
            get {
                return this.reliefDetailField;
            }
            set {
                this.reliefDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ReliefDetailEntry : ExemptionDetail {
    }
}
