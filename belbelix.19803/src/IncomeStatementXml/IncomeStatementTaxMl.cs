/*
 * Root taxML without a namespace, holding sbbCwbb2007Lrb. Its head reuses
 * CashFlowStatementXml.CashFlowSectionHead and its body is an array of IncomeItem lines. The
 * constructor leaves body null, so no body element is written until an array is assigned.
 */
namespace IncomeStatementXml
{
    /// <summary>19803_002 利润表：GetXmlBySheet 由表格写出的 taxML 文件</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public class IncomeStatementTaxMl
    {
        public IncomeStatementTaxMl()
        {
            this.sbbCwbb2007Lrb = new T_taxMLSbbCwbb2007Lrb();
        }

        public T_taxMLSbbCwbb2007Lrb sbbCwbb2007Lrb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public class T_taxMLSbbCwbb2007Lrb
    {
        public T_taxMLSbbCwbb2007Lrb()
        {
            this.head = new CashFlowStatementXml.CashFlowSectionHead();
        }

        public CashFlowStatementXml.CashFlowSectionHead head { get; set; }

        /// <summary>
        /// Each array entry becomes one mxxx element inside body.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public IncomeItem[] body { get; set; }
    }
}
