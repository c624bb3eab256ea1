namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class AgentAttachmentForm {
        
        private string agentCompanyNameField;
        
        private string agentPhoneField;
        
        public string AgentCompanyName {
            get {
                return this.agentCompanyNameField;
            }
            set {
                this.agentCompanyNameField = value;
            }
        }
        
        public string AgentPhone {
            get {
                return this.agentPhoneField;
            }
            set {
                this.agentPhoneField = value;
            }
        }
    }
}
