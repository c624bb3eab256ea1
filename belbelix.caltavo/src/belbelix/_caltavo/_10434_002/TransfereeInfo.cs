namespace belbelix._caltavo._10434_002 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class TransfereeInfo {
        
        private string zqrmcField;
        
        private string zqrnssbhField;
        
        private string zqrsszgswjgField;
        
        [System.Xml.Serialization.XmlElementAttribute("zqrmc")]
        public string TransfereeName {
            get {
                return this.zqrmcField;
            }
            set {
                this.zqrmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqrnssbh")]
        public string TransfereeTaxId {
            get {
                return this.zqrnssbhField;
            }
            set {
                this.zqrnssbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqrsszgswjg")]
        public string TransfereeTaxOffice {
            get {
                return this.zqrsszgswjgField;
            }
            set {
                this.zqrsszgswjgField = value;
            }
        }
    }
}
