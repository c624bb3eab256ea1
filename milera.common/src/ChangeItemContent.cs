namespace milera.common {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("bzdsBgxmNr")]
    public class ChangeItemContent {
        
        private string changeItemNameField;
        
        private string contentBeforeField;
        
        private string contentAfterField;
        
        private string approvalAuthorityFileField;
        
        [System.Xml.Serialization.XmlElementAttribute("bgxmMc")]
        public string ChangeItemName {
            get {
                return this.changeItemNameField;
            }
            set {
                this.changeItemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bgqNr")]
        public string ContentBefore {
            get {
                return this.contentBeforeField;
            }
            set {
                this.contentBeforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bghNr")]
        public string ContentAfter {
            get {
                return this.contentAfterField;
            }
            set {
                this.contentAfterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pzjgMcWj")]
        public string ApprovalAuthorityFile {
            get {
                return this.approvalAuthorityFileField;
            }
            set {
                this.approvalAuthorityFileField = value;
            }
        }
    }
}
