namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class RealEstateDeductionDocument : taxDoc {
        
        private RealEstateDeductionForm realEstateDeductionField;
        
        public RealEstateDeductionForm RealEstateDeduction {
            get {
                return this.realEstateDeductionField;
            }
            set {
                this.realEstateDeductionField = value;
            }
        }
    }
}
