namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ReliefInputDocument : taxDoc {
        
        private InputVatSummaryForm reliefInputField;
        
        public InputVatSummaryForm ReliefInput {
            get {
                return this.reliefInputField;
            }
            set {
                this.reliefInputField = value;
            }
        }
    }
}
