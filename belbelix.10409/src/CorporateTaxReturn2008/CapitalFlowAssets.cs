namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CapitalFlowAssets {
        
        private double totalReceivablesField;
        
        private double overseasReceivablesField;
        
        private double overseasNonRelatedReceivablesField;
        
        private double overseasRelatedReceivablesField;
        
        private double domesticReceivablesField;
        
        private double domesticNonRelatedReceivablesField;
        
        private double domesticRelatedReceivablesField;
        
        [System.Xml.Serialization.XmlElementAttribute("lwzc")]
        public double lwzc {
            get {
                return this.totalReceivablesField;
            }
            set {
                this.totalReceivablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwlwzc")]
        public double jwlwzc {
            get {
                return this.overseasReceivablesField;
            }
            set {
                this.overseasReceivablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwfglLwzc")]
        public double jwfglLwzc {
            get {
                return this.overseasNonRelatedReceivablesField;
            }
            set {
                this.overseasNonRelatedReceivablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwglLwzc")]
        public double jwglLwzc {
            get {
                return this.overseasRelatedReceivablesField;
            }
            set {
                this.overseasRelatedReceivablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnlwzc")]
        public double jnlwzc {
            get {
                return this.domesticReceivablesField;
            }
            set {
                this.domesticReceivablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnfglLwzc")]
        public double jnfglLwzc {
            get {
                return this.domesticNonRelatedReceivablesField;
            }
            set {
                this.domesticNonRelatedReceivablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnglLwzc")]
        public double jnglLwzc {
            get {
                return this.domesticRelatedReceivablesField;
            }
            set {
                this.domesticRelatedReceivablesField = value;
            }
        }
    }
}
