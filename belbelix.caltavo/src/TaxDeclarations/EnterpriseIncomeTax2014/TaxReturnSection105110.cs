using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysdsNdA2014FBA105110", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxReturnSection105110 {
        private PeriodTaxableIncomeDetail detailField;

        [System.Xml.Serialization.XmlElementAttribute("FBA105110MXxx")]
        public PeriodTaxableIncomeDetail Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }

        public TaxReturnSection105110()
        {
            Detail = new PeriodTaxableIncomeDetail();
        }
    }
}
