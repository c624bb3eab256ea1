namespace milera.common.hqfkxxRequest {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_REQUEST {
        
        private string nsrsbhField;
        
        private string sSSQField;
        
        private string fKLXDMField;
        
        private string sBZLDMField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string nsrsbh {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSSQ")]
        public string SSSQ {
            get {
                return this.sSSQField;
            }
            set {
                this.sSSQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FKLXDM")]
        public string FKLXDM {
            get {
                return this.fKLXDMField;
            }
            set {
                this.fKLXDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBZLDM")]
        public string SBZLDM {
            get {
                return this.sBZLDMField;
            }
            set {
                this.sBZLDMField = value;
            }
        }
    }
}
