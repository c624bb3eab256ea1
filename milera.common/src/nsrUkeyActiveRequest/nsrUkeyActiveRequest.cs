namespace milera.common.nsrUkeyActiveRequest {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public partial class T_REQUEST {
        
        private string nSRSBHField;
        
        private UkeyTaxpayerInfo nSRJBXXField;
        
        public T_REQUEST() {
            this.nSRJBXXField = new UkeyTaxpayerInfo();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRJBXX")]
        public UkeyTaxpayerInfo TaxpayerInfo {
            get {
                return this.nSRJBXXField;
            }
            set {
                this.nSRJBXXField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public partial class UkeyTaxpayerInfo {
        
        private string uKEYIDField;
        
        private string bEGINDATEField;
        
        public string UKEYID {
            get {
                return this.uKEYIDField;
            }
            set {
                this.uKEYIDField = value;
            }
        }
        
        public string BEGINDATE {
            get {
                return this.bEGINDATEField;
            }
            set {
                this.bEGINDATEField = value;
            }
        }
    }
}
