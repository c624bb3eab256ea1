namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ForeignTaxExemptionDocument : taxDoc {
        
        private ForeignTaxExemptionEntry foreignTaxExemptionField;
        
        public ForeignTaxExemptionEntry ForeignTaxExemption {
            get {
                return this.foreignTaxExemptionField;
            }
            set {
                this.foreignTaxExemptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ForeignTaxExemptionEntry : CompositeTaxReturn {
    }
}
