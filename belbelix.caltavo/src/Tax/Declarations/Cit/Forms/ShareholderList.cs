namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ShareholderList {
        
        private ShareholderRow[] shareholderRowsField;
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqygdxxMX")]
        public ShareholderRow[] bhbqygdxxMX {
            get {
                return this.shareholderRowsField;
            }
            set {
                this.shareholderRowsField = value;
            }
        }
    }
}
