namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ImmovablePropertyTransferDocument : taxDoc {
        
        private DisposedGoodsSummary immovablePropertyTransferField;
        
        public DisposedGoodsSummary ImmovablePropertyTransfer {
            get {
                return this.immovablePropertyTransferField;
            }
            set {
                this.immovablePropertyTransferField = value;
            }
        }
    }
}
