/*
 * Models the balance-sheet taxML file as a root with no XML namespace, holding a head and a body
 * that is a flat list of line entries, each keyed by its line code.
 */
namespace belbelix._19803._001
{
    /// <summary>19803_001 资产负债表：GetXmlBySheet 由表格写出、InitReportData 读回的 taxML 文件</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public class BalanceSheetTaxMl
    {
        public BalanceSheetTaxMl()
        {
            this.sbbCwbb2007Zcfzb = new T_taxMLSbbCwbb2007Zcfzb();
        }

        public T_taxMLSbbCwbb2007Zcfzb sbbCwbb2007Zcfzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public class T_taxMLSbbCwbb2007Zcfzb
    {
        /// <summary>
        /// No constructor creates body, so a new object writes no body element, and a file without
        /// one reads back with body null; callers must check before looping. Each entry is written
        /// as an mxxx element inside body.
        /// </summary>
        public T_taxMLSbbCwbb2007Zcfzb()
        {
            this.head = new CashFlowStatementXml.CashFlowSectionHead();
        }

        public CashFlowStatementXml.CashFlowSectionHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2007ZcfzbMxxx[] body { get; set; }
    }

    /// <summary>一个项目：资产一栏或负债和所有者权益一栏的行次代码、期末余额、年初余额</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public class T_taxMLSbbCwbb2007ZcfzbMxxx
    {
        public string cwbb_fblc_dm { get; set; }

        public double qmye { get; set; }

        public double ncye { get; set; }
    }
}
