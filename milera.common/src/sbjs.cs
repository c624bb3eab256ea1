namespace milera.common {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class report {
        
        private sheet[] sheetField;
        
        [System.Xml.Serialization.XmlElementAttribute("sheet")]
        public sheet[] sheet {
            get {
                return this.sheetField;
            }
            set {
                this.sheetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class sheet {
        
        private int sheetindexField;
        
        private shtrow[] shtrowField;
        
        public int sheetindex {
            get {
                return this.sheetindexField;
            }
            set {
                this.sheetindexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("shtrow")]
        public shtrow[] shtrow {
            get {
                return this.shtrowField;
            }
            set {
                this.shtrowField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class shtrow {
        
        private string bhField;
        
        private string mcField;
        
        private string old_bhField;
        
        private string mc2Field;
        
        private string old_bh2Field;
        
        [System.Xml.Serialization.XmlElementAttribute("bh")]
        public string bh {
            get {
                return this.bhField;
            }
            set {
                this.bhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mc")]
        public string mc {
            get {
                return this.mcField;
            }
            set {
                this.mcField = value;
            }
        }
        
        public string old_bh {
            get {
                return this.old_bhField;
            }
            set {
                this.old_bhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mc2")]
        public string mc2 {
            get {
                return this.mc2Field;
            }
            set {
                this.mc2Field = value;
            }
        }
        
        public string old_bh2 {
            get {
                return this.old_bh2Field;
            }
            set {
                this.old_bh2Field = value;
            }
        }
    }
}
