namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class InvoiceDetailGrid {
        
        private VehicleInvoiceListingRow[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGridlbVO")]
        public VehicleInvoiceListingRow[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
