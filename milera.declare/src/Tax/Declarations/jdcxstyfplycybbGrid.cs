namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class jdcxstyfplycybbGrid {
        
        private VehicleInvoiceUsageRow[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfplycybbGridlbVO")]
        public VehicleInvoiceUsageRow[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
