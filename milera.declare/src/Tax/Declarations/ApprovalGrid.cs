namespace Tax.Declarations {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ApprovalGrid {
        
        private GoodsCertificateRow approvalField;
        
        public GoodsCertificateRow Approval {
            get {
                return this.approvalField;
            }
            set {
                this.approvalField = value;
            }
        }
    }
}
