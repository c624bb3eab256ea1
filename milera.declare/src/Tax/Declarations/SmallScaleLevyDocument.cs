namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SmallScaleLevyDocument : taxDoc {
        
        private DeductionAdjustmentDeclaration levyField;
        
        public DeductionAdjustmentDeclaration Levy {
            get {
                return this.levyField;
            }
            set {
                this.levyField = value;
            }
        }
    }
}
