namespace belbelix._10101._013 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw")]
    public class DateRangeRequest {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string rqQ {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string rqZ {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class Sheet013ProcessingLine {
        
        private long lcField;
        
        private string qymcField;
        
        private string nsrsbhField;
        
        private string xsdxmcField;
        
        private string cpxhField;
        
        private string clsbdmField;
        
        private double jsjgField;
        
        [System.Xml.Serialization.XmlElementAttribute("lc")]
        public long lc {
            get {
                return this.lcField;
            }
            set {
                this.lcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qymc")]
        public string qymc {
            get {
                return this.qymcField;
            }
            set {
                this.qymcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string nsrsbh {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsdxmc")]
        public string xsdxmc {
            get {
                return this.xsdxmcField;
            }
            set {
                this.xsdxmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpxh")]
        public string cpxh {
            get {
                return this.cpxhField;
            }
            set {
                this.cpxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clsbdm")]
        public string clsbdm {
            get {
                return this.clsbdmField;
            }
            set {
                this.clsbdmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsjg")]
        public double jsjg {
            get {
                return this.jsjgField;
            }
            set {
                this.jsjgField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class VehicleSalesTotal {
        
        private double jsjgField;
        
        [System.Xml.Serialization.XmlElementAttribute("jsjg")]
        public double jsjg {
            get {
                return this.jsjgField;
            }
            set {
                this.jsjgField = value;
            }
        }
    }
}
