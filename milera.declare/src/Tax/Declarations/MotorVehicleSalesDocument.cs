namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class MotorVehicleSalesDocument : taxDoc {
        
        private VehicleInputCreditReport motorVehicleSalesField;
        
        public VehicleInputCreditReport MotorVehicleSales {
            get {
                return this.motorVehicleSalesField;
            }
            set {
                this.motorVehicleSalesField = value;
            }
        }
    }
}
