namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ServiceRevenueDocument : taxDoc {
        
        private ServiceRevenueEntry serviceRevenueField;
        
        public ServiceRevenueEntry ServiceRevenue {
            get {
                return this.serviceRevenueField;
            }
            set {
                this.serviceRevenueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ServiceRevenueEntry : SimplifiedTaxReturn {
    }
}
