namespace belbelix._10409._010
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="", IsNullable=false)]
    public class RelatedPartyBlock9Xml {
        
        private ReturnDocument sbbQysds2008NdGlywwlbgbFb9Field;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        public RelatedPartyBlock9Xml() {
            this.sbbQysds2008NdGlywwlbgbFb9Field = new ReturnDocument();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2008NdGlywwlbgbFb9")]
        public ReturnDocument sbbQysds2008NdGlywwlbgbFb9 {
            get {
                return this.sbbQysds2008NdGlywwlbgbFb9Field;
            }
            set {
                this.sbbQysds2008NdGlywwlbgbFb9Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ReturnDocument {
        
        private ReturnHeader headField;
        
        private ReturnBody bodyField;
        
        public ReturnDocument() {
            this.headField = new ReturnHeader();
            this.bodyField = new ReturnBody();
        }
        
        public ReturnHeader head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        public ReturnBody body {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class ReturnHeader {
        
        private sbbPublicHead publicHeadField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb9HeadPrivateHead privateHeadField;
        
        public ReturnHeader() {
            this.publicHeadField = new sbbPublicHead();
            this.privateHeadField = new T_taxMLSbbQysds2008NdGlywwlbgbFb9HeadPrivateHead();
        }
        
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
        
        public T_taxMLSbbQysds2008NdGlywwlbgbFb9HeadPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }
}
