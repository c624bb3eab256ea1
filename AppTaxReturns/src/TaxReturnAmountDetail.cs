using System.Xml.Serialization;

namespace App.TaxReturns
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("T_taxMLSbbWhsyjsfsbbJexx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class TaxReturnAmountDetail
    {
        [XmlElement("lc")]
        public long RowCount { get; set; }
        [XmlElement("bqs")]
        public double CurrentPeriodAmount { get; set; }
        [XmlElement("bnlj")]
        public double YearToDateAmount { get; set; }
    }
}
