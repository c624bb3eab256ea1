namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class OtherTaxInvoiceDocument : taxDoc {
        
        private OtherTaxInvoiceEntry otherTaxInvoiceField;
        
        public OtherTaxInvoiceEntry OtherTaxInvoice {
            get {
                return this.otherTaxInvoiceField;
            }
            set {
                this.otherTaxInvoiceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class OtherTaxInvoiceEntry : OtherTaxInvoiceBase {
    }
}
