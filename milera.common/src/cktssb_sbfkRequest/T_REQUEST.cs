namespace milera.common.cktssb_sbfkRequest
{
    using System.Xml.Serialization;

    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public class T_REQUEST {
        
        private string nSRSBHField;
        
        private string sSSQField;
        
        private string qQWJField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SSSQ")]
        public string TaxPeriod {
            get {
                return this.sSSQField;
            }
            set {
                this.sSSQField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QQWJ")]
        public string RequestFileName {
            get {
                return this.qQWJField;
            }
            set {
                this.qQWJField = value;
            }
        }
    }
}
