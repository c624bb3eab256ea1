namespace belbelix._caltavo._003 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        private TaxMlSchedule101010 qysdsNdA2014FBA101010Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public T_taxML() {
            this.qysdsNdA2014FBA101010Field = new TaxMlSchedule101010();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qysdsNdA2014FBA101010")]
        public TaxMlSchedule101010 QysdsNdA2014FBA101010 {
            get {
                return this.qysdsNdA2014FBA101010Field;
            }
            set {
                this.qysdsNdA2014FBA101010Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxMlSchedule101010 {
        
        private T_taxMLQysdsNdA2014FBA101010Head headField;
        
        private T_taxMLQysdsNdA2014FBA101010Body bodyField;
        
        public TaxMlSchedule101010() {
            this.headField = new T_taxMLQysdsNdA2014FBA101010Head();
            this.bodyField = new T_taxMLQysdsNdA2014FBA101010Body();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public T_taxMLQysdsNdA2014FBA101010Head Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("body")]
        public T_taxMLQysdsNdA2014FBA101010Body Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_taxMLQysdsNdA2014FBA101010Head {
        
        private sbbPublicHead publicHeadField;
        
        public T_taxMLQysdsNdA2014FBA101010Head() {
            this.publicHeadField = new sbbPublicHead();
        }
        
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
    }
}
