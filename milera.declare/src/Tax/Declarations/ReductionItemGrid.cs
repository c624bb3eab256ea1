namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ReductionItemGrid {
        
        private InventoryGridRow[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("cpygxcslmxbGridlb")]
        public InventoryGridRow[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
