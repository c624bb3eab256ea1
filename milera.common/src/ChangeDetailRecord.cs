namespace milera.common {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("bzdsMxBgxx")]
    public class ChangeDetailRecord {
        
        private string parentItemNameField;
        
        private bzdsBgxmBsxx[] changeIdentifiersField;
        
        private ChangeItemContent[] changeContentsField;
        
        [System.Xml.Serialization.XmlElementAttribute("sjjhMc")]
        public string ParentItemName {
            get {
                return this.parentItemNameField;
            }
            set {
                this.parentItemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bgxmBsxx")]
        public bzdsBgxmBsxx[] ChangeIdentifiers {
            get {
                return this.changeIdentifiersField;
            }
            set {
                this.changeIdentifiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bgxmNr")]
        public ChangeItemContent[] ChangeContents {
            get {
                return this.changeContentsField;
            }
            set {
                this.changeContentsField = value;
            }
        }
    }
}
