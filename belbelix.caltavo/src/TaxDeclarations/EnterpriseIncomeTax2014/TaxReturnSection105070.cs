using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysdsNdA2014FBA105070", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxReturnSection105070 {
        private TaxUnitDetail[] taxUnitDetailsField;
        [System.Xml.Serialization.XmlArrayAttribute("FBA105070MX")]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TaxUnitDetail[] TaxUnitDetails {
            get {
                return this.taxUnitDetailsField;
            }
            set {
                this.taxUnitDetailsField = value;
            }
        }
        private TaxTotalsSummary totalsField;
        [System.Xml.Serialization.XmlElementAttribute("FBA105070HJxx")]
        public TaxTotalsSummary Totals {
            get {
                return this.totalsField;
            }
            set {
                this.totalsField = value;
            }
        }

        public TaxReturnSection105070()
        {
            Totals = new TaxTotalsSummary();
        }
    }
}
