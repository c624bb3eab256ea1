namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AnnualPrepaymentDocument : taxDoc {
        
        private CrossRegionPaymentForm annualPrepaymentField;
        
        public CrossRegionPaymentForm AnnualPrepayment {
            get {
                return this.annualPrepaymentField;
            }
            set {
                this.annualPrepaymentField = value;
            }
        }
    }
}
