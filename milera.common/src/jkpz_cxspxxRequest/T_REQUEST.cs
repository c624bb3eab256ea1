namespace milera.common.jkpz_cxspxxRequest {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace = "", IsNullable = false)]
    public partial class T_REQUEST {
        
        private string nSRSBHField;
        
        private string jKSJ_QField;
        
        private string jKSJ_ZField;
        
        private string dYQKField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string NSRSBH {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JKSJ_Q")]
        public string JKSJ_Q {
            get {
                return this.jKSJ_QField;
            }
            set {
                this.jKSJ_QField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JKSJ_Z")]
        public string JKSJ_Z {
            get {
                return this.jKSJ_ZField;
            }
            set {
                this.jKSJ_ZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DYQK")]
        public string DYQK {
            get {
                return this.dYQKField;
            }
            set {
                this.dYQKField = value;
            }
        }
    }
}
