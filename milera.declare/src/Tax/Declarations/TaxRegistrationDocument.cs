namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class TaxRegistrationDocument : taxDoc {
        
        private WithholdingDeductionReturn taxRegistrationField;
        
        public WithholdingDeductionReturn TaxRegistration {
            get {
                return this.taxRegistrationField;
            }
            set {
                this.taxRegistrationField = value;
            }
        }
    }
}
