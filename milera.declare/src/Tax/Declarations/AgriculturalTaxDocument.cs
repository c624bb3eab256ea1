namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AgriculturalTaxDocument : taxDoc {
        
        private AgriDeductionReturn agriculturalTaxField;
        
        public AgriDeductionReturn AgriculturalTax {
            get {
                return this.agriculturalTaxField;
            }
            set {
                this.agriculturalTaxField = value;
            }
        }
    }
}
