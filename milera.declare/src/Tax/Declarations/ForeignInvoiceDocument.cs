namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ForeignInvoiceDocument : taxDoc {
        
        private ForeignInvoiceEntry foreignInvoiceField;
        
        public ForeignInvoiceEntry ForeignInvoice {
            get {
                return this.foreignInvoiceField;
            }
            set {
                this.foreignInvoiceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ForeignInvoiceEntry : VatInvoiceReturn {
    }
}
