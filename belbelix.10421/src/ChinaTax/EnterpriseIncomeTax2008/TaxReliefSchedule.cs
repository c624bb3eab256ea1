namespace belbelix._10421_HSQJ {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAZbFlzl", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxReliefSchedule {
        
        private double priorYearPaidAmountField;
        
        private double priorYearAdvanceTaxPaidField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yqndDjsdseBnDje")]
        public double yqndDjsdseBnDje {
            get {
                return this.priorYearPaidAmountField;
            }
            set {
                this.priorYearPaidAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yqndYjwjBnRksdse")]
        public double yqndYjwjBnRksdse {
            get {
                return this.priorYearAdvanceTaxPaidField;
            }
            set {
                this.priorYearAdvanceTaxPaidField = value;
            }
        }
    }
}
