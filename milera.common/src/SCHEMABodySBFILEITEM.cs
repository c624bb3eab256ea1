namespace milera.common {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SCHEMABodySBFILEITEM {
        
        private string fILENAMEField;
        
        private string cRCNAMEField;
        
        public string FILENAME {
            get {
                return this.fILENAMEField;
            }
            set {
                this.fILENAMEField = value;
            }
        }
        
        public string CRCNAME {
            get {
                return this.cRCNAMEField;
            }
            set {
                this.cRCNAMEField = value;
            }
        }
    }
}
