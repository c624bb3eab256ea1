namespace milera.common.nsraqxxSzResponse {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("XGJGS", Namespace = "", IsNullable = false)]
    public partial class T_XGJGS {
        
        private RevisionResult[] xGJGField;
        
        [System.Xml.Serialization.XmlElementAttribute("XGJG")]
        public RevisionResult[] XGJG {
            get {
                return this.xGJGField;
            }
            set {
                this.xGJGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class RevisionResult {
        
        private string nsrsbhField;
        
        private string gSCGField;
        
        private string cWYYField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string nsrsbh {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GSCG")]
        public string GSCG {
            get {
                return this.gSCGField;
            }
            set {
                this.gSCGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CWYY")]
        public string CWYY {
            get {
                return this.cWYYField;
            }
            set {
                this.cWYYField = value;
            }
        }
    }
}
