namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ExemptionItemGrid {
        
        private ProductStockRow[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("cpygxcqkmxbGridlbVO")]
        public ProductStockRow[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
