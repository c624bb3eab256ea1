namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class TaxBasisItemGrid {
        
        private VehicleManufacturerSalesRow[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGridlbVO")]
        public VehicleManufacturerSalesRow[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
