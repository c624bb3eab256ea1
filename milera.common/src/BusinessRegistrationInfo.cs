namespace milera.common {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("swdjbJbxxGsxx")]
    public class BusinessRegistrationInfo {
        private string gsdjjgMcField;

        public BusinessRegistrationInfo() {
            this.gsdjjgMcField = "null";
        }

        [XmlElementAttribute("gsdjjgMc")]
        public string RegistrationAuthorityName {
            get {
                return this.gsdjjgMcField;
            }
            set {
                this.gsdjjgMcField = value;
            }
        }

        private string zzlbDmField;

        [XmlElementAttribute("zzlbDm")]
        public string OrganizationTypeCode {
            get {
                return this.zzlbDmField;
            }
            set {
                this.zzlbDmField = value;
            }
        }

        private string gsdjzzhField;

        [XmlElementAttribute("gsdjzzh")]
        public string BusinessRegistrationNumber {
            get {
                return this.gsdjzzhField;
            }
            set {
                this.gsdjzzhField = value;
            }
        }

        private string gskyrqField;

        [XmlElementAttribute("gskyrq")]
        public string OpeningDate {
            get {
                return this.gskyrqField;
            }
            set {
                this.gskyrqField = value;
            }
        }
        
        private string gsfzrqField;
        
        [XmlElementAttribute("gsfzrq")]
        public string IssueDate {
            get {
                return this.gsfzrqField;
            }
            set {
                this.gsfzrqField = value;
            }
        }
        
        private DateRange yxqxField;
        
        [XmlElementAttribute("yxqx")]
        public DateRange ValidPeriod {
            get {
                return this.yxqxField;
            }
            set {
                this.yxqxField = value;
            }
        }
    }
}
