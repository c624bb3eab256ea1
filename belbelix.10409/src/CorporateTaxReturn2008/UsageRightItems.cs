namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class UsageRightItems {
        
        private ItemRecord landUseRightsField;
        
        private ItemRecord patentRightsField;
        
        private ItemRecord nonPatentTechnologyField;
        
        private ItemRecord trademarkRightsField;
        
        private ItemRecord copyrightRightsField;
        
        private ItemRecord otherRightsField;
        
        private NamedItemRecord otherItemsField;
        
        private ItemRecord totalField;
        
        public UsageRightItems() {
            this.landUseRightsField = new ItemRecord();
            this.patentRightsField = new ItemRecord();
            this.nonPatentTechnologyField = new ItemRecord();
            this.trademarkRightsField = new ItemRecord();
            this.copyrightRightsField = new ItemRecord();
            this.otherRightsField = new ItemRecord();
            this.otherItemsField = new NamedItemRecord();
            this.totalField = new ItemRecord();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tdsyq")]
        public ItemRecord tdsyq {
            get {
                return this.landUseRightsField;
            }
            set {
                this.landUseRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zlq")]
        public ItemRecord zlq {
            get {
                return this.patentRightsField;
            }
            set {
                this.patentRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fzljs")]
        public ItemRecord fzljs {
            get {
                return this.nonPatentTechnologyField;
            }
            set {
                this.nonPatentTechnologyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbq")]
        public ItemRecord sbq {
            get {
                return this.trademarkRightsField;
            }
            set {
                this.trademarkRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzq")]
        public ItemRecord zzq {
            get {
                return this.copyrightRightsField;
            }
            set {
                this.copyrightRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public ItemRecord qt {
            get {
                return this.otherRightsField;
            }
            set {
                this.otherRightsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qzqtxm")]
        public NamedItemRecord qzqtxm {
            get {
                return this.otherItemsField;
            }
            set {
                this.otherItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public ItemRecord hj {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
