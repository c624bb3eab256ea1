namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AgriculturalTaxReductionDocument : taxDoc {
        
        private AgriculturalTaxReductionEntry agriculturalTaxReductionField;
        
        public AgriculturalTaxReductionEntry AgriculturalTaxReduction {
            get {
                return this.agriculturalTaxReductionField;
            }
            set {
                this.agriculturalTaxReductionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AgriculturalTaxReductionEntry : ProcurementDeductionReturn {
    }
}
