namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseClassificationForm {
        
        private EnterpriseClassificationRow[] enterpriseClassificationRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("flqyxxMX")]
        public EnterpriseClassificationRow[] EnterpriseClassificationRows {
            get {
                return this.enterpriseClassificationRowsField;
            }
            set {
                this.enterpriseClassificationRowsField = value;
            }
        }
    }
}
