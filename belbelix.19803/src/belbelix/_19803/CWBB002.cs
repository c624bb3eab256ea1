/*
 * Models the taxML import file for the 2007 income statement so that XmlSerializer can write or
 * read it. The root holds a report and a filing-info block, the report holds a public head and a
 * body, and the body holds two blocks of the same twenty amount fields, one block for each period.
 * Every constructor builds its children at once, so a fresh root serializes the whole tree with
 * zeros, and callers can set amounts without null checks.
 */
namespace belbelix._19803.CWBB002
{
    /// <summary>利润表（2007版）的导入文件 taxML_2007LRB_…_V10，报表数据与年报文件同用</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class slCwbbcj2007LrbRequest
    {
        /// <summary>
        /// Deserialization also runs this constructor, so any element missing from a file that is
        /// read keeps these pre-built, zero-filled objects instead of null.
        /// </summary>
        public slCwbbcj2007LrbRequest()
        {
            this.cwbb2007Lrb = new cwbb2007Lrb();
            this.cwbbcjFsxx = new CashFlowReportRequest.FilingInfo();
        }

        public cwbb2007Lrb cwbb2007Lrb { get; set; }

        public CashFlowReportRequest.FilingInfo cwbbcjFsxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007Lrb
    {
        public cwbb2007Lrb()
        {
            this.head = new CashFlowReportRequest.sbbCwbbPublicHead();
            this.body = new cwbb2007LrbBody();
        }

        public CashFlowReportRequest.sbbCwbbPublicHead head { get; set; }

        public cwbb2007LrbBody body { get; set; }
    }

    /// <summary>本期金额 bqje、上期金额 sqje</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007LrbBody
    {
        public cwbb2007LrbBody()
        {
            this.bqje = new cwbb2007LrbBodyJe();
            this.sqje = new cwbb2007LrbBodyJe();
        }

        /// <summary>
        /// Both periods share one type, so a field added to cwbb2007LrbBodyJe appears under bqje
        /// and sqje alike.
        /// </summary>
        public cwbb2007LrbBodyJe bqje { get; set; }

        public cwbb2007LrbBodyJe sqje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007LrbBodyJe
    {
        /// <summary>
        /// These are plain doubles with no Specified flag, so each is always written, as 0 when
        /// unset. XmlSerializer emits them in declaration order, so moving a property changes the
        /// element order in the file.
        /// </summary>
        public double yysr { get; set; }
        public double jYycb { get; set; }
        public double yysjjfj { get; set; }
        public double xsfy { get; set; }
        public double glfy { get; set; }
        public double cwfy { get; set; }
        public double zcjzss { get; set; }
        public double jGyjzbdsy { get; set; }
        public double tzsy { get; set; }
        public double qzLyhyqytzsy { get; set; }
        public double yylr { get; set; }
        public double jYywsr { get; set; }
        public double jYywzc { get; set; }
        public double qzFldzcczss { get; set; }
        public double lrze { get; set; }
        public double jSdsfy { get; set; }
        public double jlr { get; set; }
        public double mgsy { get; set; }
        public double jbmgsy { get; set; }
        public double xsmgsy { get; set; }
    }
}
