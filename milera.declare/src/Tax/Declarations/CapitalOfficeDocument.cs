namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class CapitalOfficeDocument : taxDoc {
        
        private CapitalOfficeEntry capitalOfficeField;
        
        public CapitalOfficeEntry CapitalOffice {
            get {
                return this.capitalOfficeField;
            }
            set {
                this.capitalOfficeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class CapitalOfficeEntry : CostAllocationReturn {
    }
}
