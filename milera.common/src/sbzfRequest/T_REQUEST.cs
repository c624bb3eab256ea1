namespace milera.common.sbzfRequest
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public class T_REQUEST {
        private string taxpayerIdField;
        
        private string taxPeriodField;
        
        private string[] attachmentFilesField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string NSRSBH {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SSSQ")]
        public string SSSQ {
            get {
                return this.taxPeriodField;
            }
            set {
                this.taxPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("QQWJ")]
        [System.Xml.Serialization.XmlArrayItemAttribute("WJM", IsNullable=false)]
        public string[] QQWJ {
            get {
                return this.attachmentFilesField;
            }
            set {
                this.attachmentFilesField = value;
            }
        }
    }
}
