namespace milera.common {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("swdjb2006Fbqzxx")]
    public class TaxRegSignatureInfo {
        
        private object[] issuedDocumentsField;
        
        private string handlerSignatureField;
        
        private string handlerSignDateField;
        
        private string legalRepSignatureField;
        
        private string legalRepSignDateField;
        
        private string taxpayerSignatureField;
        
        private string taxpayerSignDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("fbzl")]
        public object[] IssuedDocuments {
            get {
                return this.issuedDocumentsField;
            }
            set {
                this.issuedDocumentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jbrQz")]
        public string HandlerSignature {
            get {
                return this.handlerSignatureField;
            }
            set {
                this.handlerSignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jbrQzrq")]
        public string HandlerSignDate {
            get {
                return this.handlerSignDateField;
            }
            set {
                this.handlerSignDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbrQz")]
        public string LegalRepSignature {
            get {
                return this.legalRepSignatureField;
            }
            set {
                this.legalRepSignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbrQzrq")]
        public string LegalRepSignDate {
            get {
                return this.legalRepSignDateField;
            }
            set {
                this.legalRepSignDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrQz")]
        public string TaxpayerSignature {
            get {
                return this.taxpayerSignatureField;
            }
            set {
                this.taxpayerSignatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrQzrq")]
        public string TaxpayerSignDate {
            get {
                return this.taxpayerSignDateField;
            }
            set {
                this.taxpayerSignDateField = value;
            }
        }
    }
}
