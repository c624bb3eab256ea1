namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("qyhbForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseMergerForm {
        
        private MergerHeaderVO mergerHeaderField;
        
        private AffiliateEnterpriseList affiliateEnterprisesField;
        
        private ShareholderList shareholdersField;
        
        private AffiliateAssetList affiliateAssetsField;
        
        [System.Xml.Serialization.XmlElementAttribute("qyhbFormVO")]
        public MergerHeaderVO MergerHeader {
            get {
                return this.mergerHeaderField;
            }
            set {
                this.mergerHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqyxx")]
        public AffiliateEnterpriseList AffiliateEnterprises {
            get {
                return this.affiliateEnterprisesField;
            }
            set {
                this.affiliateEnterprisesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqygdxx")]
        public ShareholderList Shareholders {
            get {
                return this.shareholdersField;
            }
            set {
                this.shareholdersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bhbqyxxzcqk")]
        public AffiliateAssetList AffiliateAssets {
            get {
                return this.affiliateAssetsField;
            }
            set {
                this.affiliateAssetsField = value;
            }
        }
    }
}
