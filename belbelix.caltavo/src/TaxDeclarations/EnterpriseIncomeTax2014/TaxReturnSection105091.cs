using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysdsNdA2014FBA105091", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxReturnSection105091 {
        private AssetLossSchedule scheduleField;
        [System.Xml.Serialization.XmlElementAttribute("FBA105091MXxx")]
        public AssetLossSchedule Schedule {
            get {
                return this.scheduleField;
            }
            set {
                this.scheduleField = value;
            }
        }

        public TaxReturnSection105091()
        {
            Schedule = new AssetLossSchedule();
        }
    }
}
