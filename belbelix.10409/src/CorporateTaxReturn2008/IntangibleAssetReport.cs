namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class IntangibleAssetReport {
        
        private UsageRightItems usageRightsField;
        
        private OwnershipRightItems ownershipRightsField;
        
        private ItemRecord totalField;
        
        public IntangibleAssetReport() {
            this.usageRightsField = new UsageRightItems();
            this.ownershipRightsField = new OwnershipRightItems();
            this.totalField = new ItemRecord();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("syq")]
        public UsageRightItems syq {
            get {
                return this.usageRightsField;
            }
            set {
                this.usageRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("suoyq")]
        public OwnershipRightItems suoyq {
            get {
                return this.ownershipRightsField;
            }
            set {
                this.ownershipRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zj")]
        public ItemRecord zj {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
