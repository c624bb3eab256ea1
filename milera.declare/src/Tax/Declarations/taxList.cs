namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class taxList {
        
        private object taxpayerIdField;
        
        private taxDoc documentField;
        
        public object TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        public taxDoc Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
    }
}
