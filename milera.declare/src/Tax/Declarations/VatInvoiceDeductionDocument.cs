namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VatInvoiceDeductionDocument : taxDoc {
        
        private VatInvoiceDeductionEntry vatInvoiceDeductionField;
        
        public VatInvoiceDeductionEntry VatInvoiceDeduction {
            get {
                return this.vatInvoiceDeductionField;
            }
            set {
                this.vatInvoiceDeductionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VatInvoiceDeductionEntry : VatInvoiceDeductionReport {
    }
}
