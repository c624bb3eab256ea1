namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class DeclarationContactForm {
        
        private string handlerField;
        
        private string financeHeadField;
        
        private string phoneField;
        
        private string agentNameField;
        
        private string agentAddressField;
        
        private string applicantField;
        
        public string Handler {
            get {
                return this.handlerField;
            }
            set {
                this.handlerField = value;
            }
        }
        
        public string FinanceHead {
            get {
                return this.financeHeadField;
            }
            set {
                this.financeHeadField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string AgentName {
            get {
                return this.agentNameField;
            }
            set {
                this.agentNameField = value;
            }
        }
        
        public string AgentAddress {
            get {
                return this.agentAddressField;
            }
            set {
                this.agentAddressField = value;
            }
        }
        
        public string Applicant {
            get {
                return this.applicantField;
            }
            set {
                this.applicantField = value;
            }
        }
    }
}
