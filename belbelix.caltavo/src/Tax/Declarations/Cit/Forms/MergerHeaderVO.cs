namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MergerHeaderVO {
        
        private EnterpriseMergerInfo basicInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("qyhbzbxx")]
        public EnterpriseMergerInfo qyhbzbxx {
            get {
                return this.basicInfoField;
            }
            set {
                this.basicInfoField = value;
            }
        }
    }
}
