namespace belbelix._10101._002 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DateRangeQuery {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string StartDate {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string EndDate {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }
}
