namespace milera.common {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("nsrBzdsBgxx")]
    public class TaxpayerChangeRecord {
        
        private string taxpayerIdField;
        
        private string changeDateField;
        
        private string taxpayerStatusCodeField;
        
        private ChangeDetailRecord[] addedChangesField;
        
        private ChangeDetailRecord[] modifiedChangesField;
        
        private ChangeDetailRecord[] deletedChangesField;
        
        private string taxpayerHandlerField;
        
        private string taxpayerLeaderField;
        
        private string situationDescriptionField;
        
        private string taxOfficeCodeField;
        
        private string taxOfficeOpinionField;
        
        private string taxOfficeHandlerField;
        
        private string taxOfficeLeaderField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bgrq")]
        public string ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrztDm")]
        public string TaxpayerStatusCode {
            get {
                return this.taxpayerStatusCodeField;
            }
            set {
                this.taxpayerStatusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xzMxBgxx")]
        public ChangeDetailRecord[] AddedChanges {
            get {
                return this.addedChangesField;
            }
            set {
                this.addedChangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xgMxBgxx")]
        public ChangeDetailRecord[] ModifiedChanges {
            get {
                return this.modifiedChangesField;
            }
            set {
                this.modifiedChangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scMxBgxx")]
        public ChangeDetailRecord[] DeletedChanges {
            get {
                return this.deletedChangesField;
            }
            set {
                this.deletedChangesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrJbr")]
        public string TaxpayerHandler {
            get {
                return this.taxpayerHandlerField;
            }
            set {
                this.taxpayerHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrFzr")]
        public string TaxpayerLeader {
            get {
                return this.taxpayerLeaderField;
            }
            set {
                this.taxpayerLeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qksm")]
        public string SituationDescription {
            get {
                return this.situationDescriptionField;
            }
            set {
                this.situationDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgDm")]
        public string TaxOfficeCode {
            get {
                return this.taxOfficeCodeField;
            }
            set {
                this.taxOfficeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgShyj")]
        public string TaxOfficeOpinion {
            get {
                return this.taxOfficeOpinionField;
            }
            set {
                this.taxOfficeOpinionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgJbr")]
        public string TaxOfficeHandler {
            get {
                return this.taxOfficeHandlerField;
            }
            set {
                this.taxOfficeHandlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgFzr")]
        public string TaxOfficeLeader {
            get {
                return this.taxOfficeLeaderField;
            }
            set {
                this.taxOfficeLeaderField = value;
            }
        }
    }
}
