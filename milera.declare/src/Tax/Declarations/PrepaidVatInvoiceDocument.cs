namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class PrepaidVatInvoiceDocument : taxDoc {
        
        private PrepaidVatInvoiceEntry prepaidVatInvoiceField;
        
        public PrepaidVatInvoiceEntry PrepaidVatInvoice {
            get {
                return this.prepaidVatInvoiceField;
            }
            set {
                this.prepaidVatInvoiceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class PrepaidVatInvoiceEntry : SmallEnterpriseVatReturn {
    }
}
