/*
 * Models the equity-changes taxML file as a root with no XML namespace that carries three enum
 * attributes and one report section. The section holds a head and a body of line entries, and each
 * entry spreads both years' six columns into twelve flat amounts.
 */
namespace belbelix._19803._004
{
    /// <summary>19803_004 所有者权益变动表：GetXmlBySheet 由表格写出、InitReportData 读回的 taxML 文件</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public class EquityChangesTaxMl
    {
        public EquityChangesTaxMl()
        {
            this.sbbCwbb2007Syzqybdb = new T_taxMLSbbCwbb2007Syzqybdb();
        }

        public T_taxMLSbbCwbb2007Syzqybdb sbbCwbb2007Syzqybdb { get; set; }

        /// <summary>
        /// The three attributes are non-nullable enums, so each is always written on the root,
        /// using the enum's default member when it is never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public class T_taxMLSbbCwbb2007Syzqybdb
    {
        /// <summary>
        /// Only head is created here. body stays null until it is assigned, and a null body writes
        /// no body element.
        /// </summary>
        public T_taxMLSbbCwbb2007Syzqybdb()
        {
            this.head = new CashFlowStatementXml.CashFlowSectionHead();
        }

        public CashFlowStatementXml.CashFlowSectionHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2007SyzqybdbMxxx[] body { get; set; }
    }

    /// <summary>一行：行次代码，本年金额（bnje_）与上年金额（snje_）的各栏</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public class T_taxMLSbbCwbb2007SyzqybdbMxxx
    {
        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// Each column value sits in its own field named by year prefix plus column, so all twelve
        /// doubles of a line are always written, as 0 when unset.
        /// </summary>
        public double bnje_sszb { get; set; }

        public double bnje_zbgj { get; set; }

        public double bnje_kcg { get; set; }

        public double bnje_yygj { get; set; }

        public double bnje_wfplr { get; set; }

        public double bnje_syzqyhj { get; set; }

        public double snje_sszb { get; set; }

        public double snje_zbgj { get; set; }

        public double snje_kcg { get; set; }

        public double snje_yygj { get; set; }

        public double snje_wfplr { get; set; }

        public double snje_syzqyhj { get; set; }
    }
}
