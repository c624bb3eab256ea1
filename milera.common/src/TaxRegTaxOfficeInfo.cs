namespace milera.common {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("swdjb2006SwjgTxxx")]
    public class TaxRegTaxOfficeInfo {
        
        private string taxpayerNatureCodeField;
        
        private string affiliationCodeField;
        
        private string commerceParentOfficeCodeField;
        
        private string localParentOfficeCodeField;
        
        private string commerceSubOfficeCodeField;
        
        private string localSubOfficeCodeField;
        
        private string jointRemarkField;
        
        private string commerceHandlerField;
        
        private string localHandlerField;
        
        private string acceptDateField;
        
        private string commerceApprovalDateField;
        
        private string localApprovalDateField;
        
        private double commerceRegFormCopiesField;
        
        private string commerceLeaderDateField;
        
        private double localRegFormCopiesField;
        
        private string localLeaderDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrJdxzDm")]
        public string TaxpayerNatureCode {
            get {
                return this.taxpayerNatureCodeField;
            }
            set {
                this.taxpayerNatureCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lsgxDm")]
        public string AffiliationCode {
            get {
                return this.affiliationCodeField;
            }
            set {
                this.affiliationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gsZgSwjgDm")]
        public string CommerceParentOfficeCode {
            get {
                return this.commerceParentOfficeCodeField;
            }
            set {
                this.commerceParentOfficeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dsZgSwjgDm")]
        public string LocalParentOfficeCode {
            get {
                return this.localParentOfficeCodeField;
            }
            set {
                this.localParentOfficeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gsZgksSwjgDm")]
        public string CommerceSubOfficeCode {
            get {
                return this.commerceSubOfficeCodeField;
            }
            set {
                this.commerceSubOfficeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dsZgksSwjgDm")]
        public string LocalSubOfficeCode {
            get {
                return this.localSubOfficeCodeField;
            }
            set {
                this.localSubOfficeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gdsgghBz")]
        public string JointRemark {
            get {
                return this.jointRemarkField;
            }
            set {
                this.jointRemarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gsJbr")]
        public string CommerceHandler {
            get {
                return this.commerceHandlerField;
            }
            set {
                this.commerceHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dsJbr")]
        public string LocalHandler {
            get {
                return this.localHandlerField;
            }
            set {
                this.localHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptDate {
            get {
                return this.acceptDateField;
            }
            set {
                this.acceptDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gsHzrq")]
        public string CommerceApprovalDate {
            get {
                return this.commerceApprovalDateField;
            }
            set {
                this.commerceApprovalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dsHzrq")]
        public string LocalApprovalDate {
            get {
                return this.localApprovalDateField;
            }
            set {
                this.localApprovalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gsDjzfbHfsl")]
        public double CommerceRegFormCopies {
            get {
                return this.commerceRegFormCopiesField;
            }
            set {
                this.commerceRegFormCopiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gsFzrq")]
        public string CommerceLeaderDate {
            get {
                return this.commerceLeaderDateField;
            }
            set {
                this.commerceLeaderDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dsDjzfbHfsl")]
        public double LocalRegFormCopies {
            get {
                return this.localRegFormCopiesField;
            }
            set {
                this.localRegFormCopiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dsFzrq")]
        public string LocalLeaderDate {
            get {
                return this.localLeaderDateField;
            }
            set {
                this.localLeaderDateField = value;
            }
        }
    }
}
