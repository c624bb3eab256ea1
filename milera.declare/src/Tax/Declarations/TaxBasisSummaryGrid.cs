namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class TaxBasisSummaryGrid {
        
        private VehicleSalesSummaryRow[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsqktjbGridlb")]
        public VehicleSalesSummaryRow[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
