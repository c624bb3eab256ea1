namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SelfCheckDocument : taxDoc {
        
        private DeclarationBundle selfCheckField;
        
        public DeclarationBundle SelfCheck {
            get {
                return this.selfCheckField;
            }
            set {
                this.selfCheckField = value;
            }
        }
    }
}
