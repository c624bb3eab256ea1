namespace belbelix._lanbetor.BalanceSheet {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetReport {
        
        private BalanceSheetHeader headField;
        
        private T_taxMLSbbCwbb19822GdxxZcfzbMxxx[] bodyField;

        /// <remarks/>
        public BalanceSheetHeader head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable=false)]
        public T_taxMLSbbCwbb19822GdxxZcfzbMxxx[] body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
}
