namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SmallScaleInputDeductionDocument : taxDoc {
        
        private CurrentDeductionDetail inputDeductionField;
        
        public CurrentDeductionDetail InputDeduction {
            get {
                return this.inputDeductionField;
            }
            set {
                this.inputDeductionField = value;
            }
        }
    }
}
