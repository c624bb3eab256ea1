namespace milera.common.hqfzjgfpbxxRequest {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class T_REQUEST {
        
        private string nsrsbhField;
        
        private string sSQQ_YEARField;
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        public string SSSQ_YEAR {
            get {
                return this.sSQQ_YEARField;
            }
            set {
                this.sSQQ_YEARField = value;
            }
        }
    }
}
