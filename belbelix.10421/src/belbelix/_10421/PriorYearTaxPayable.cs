namespace belbelix.Reporting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAZbFlzl", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PriorYearTaxPayable {
        private double yqndDjsdseBnDjeField;

        private double yqndYjwjBnRksdseField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yqndDjsdseBnDje")]
        public double CurrentYearPaidTaxAmount {
            get {
                return this.yqndDjsdseBnDjeField;
            }
            set {
                this.yqndDjsdseBnDjeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yqndYjwjBnRksdse")]
        public double CurrentYearEntryTax {
            get {
                return this.yqndYjwjBnRksdseField;
            }
            set {
                this.yqndYjwjBnRksdseField = value;
            }
        }
    }
}
