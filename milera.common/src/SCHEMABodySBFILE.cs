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
    public class SCHEMABodySBFILE {
        
        private SCHEMABodySBFILEITEM[] iTEMField;
        
        private string cOUNTField;
        
        [System.Xml.Serialization.XmlElementAttribute("ITEM")]
        public SCHEMABodySBFILEITEM[] ITEM {
            get {
                return this.iTEMField;
            }
            set {
                this.iTEMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
    }
}
