namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SmallScaleWithholdingDocument : taxDoc {
        
        private PrepaymentDetailReport withholdingField;
        
        public PrepaymentDetailReport Withholding {
            get {
                return this.withholdingField;
            }
            set {
                this.withholdingField = value;
            }
        }
    }
}
