namespace belbelix._10409 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CapitalFlowReport {
        
        private CapitalFlowIncome incomeDetailsField;
        
        private CapitalFlowAssets assetDetailsField;

        public CapitalFlowReport() {
            this.incomeDetailsField = new CapitalFlowIncome();
            this.assetDetailsField = new CapitalFlowAssets();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lwsrxx")]
        public CapitalFlowIncome lwsrxx {
            get {
                return this.incomeDetailsField;
            }
            set {
                this.incomeDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lwzcxx")]
        public CapitalFlowAssets lwzcxx {
            get {
                return this.assetDetailsField;
            }
            set {
                this.assetDetailsField = value;
            }
        }
    }
}
