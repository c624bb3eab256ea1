/*
 * XmlSerializer classes for the 2007 balance-sheet import file. The taxML root carries
 * cwbb2007Zcfzb and cwbbcjFsxx, and cwbb2007Zcfzb holds a head typed from CashFlowReportRequest
 * plus a body split into zc and fzhsyzqy. Each side holds two instances of one amount class, so
 * both columns use the same element names. Every constructor builds its children, and
 * XmlSerializer calls these constructors when reading, so an element absent from a file leaves an
 * empty object rather than null. Amounts are doubles, so a missing amount reads as 0.
 */
namespace belbelix._19803.CWBB001
{
    /// <summary>资产负债表（2007版）的导入文件 taxML_2007ZCFZB_…_V10（财务软件生成的报表数据）</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class slCwbbcj2007ZcfzbRequest
    {
        /// <summary>
        /// Both children are made here, so code reading a deserialized request can reach
        /// cwbb2007Zcfzb.body without null checks even when the file lacks it.
        /// </summary>
        public slCwbbcj2007ZcfzbRequest()
        {
            this.cwbb2007Zcfzb = new cwbb2007Zcfzb();
            // The filing info type belongs to CashFlowReportRequest, so changing it there also
            // changes the cwbbcjFsxx element here and in the annual variant.
            this.cwbbcjFsxx = new CashFlowReportRequest.FilingInfo();
        }

        public cwbb2007Zcfzb cwbb2007Zcfzb { get; set; }

        public CashFlowReportRequest.FilingInfo cwbbcjFsxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007Zcfzb
    {
        public cwbb2007Zcfzb()
        {
            // The head type is shared with CashFlowReportRequest and with the annual variant.
            this.head = new CashFlowReportRequest.sbbCwbbPublicHead();
            this.body = new cwbb2007ZcfzbBody();
        }

        public CashFlowReportRequest.sbbCwbbPublicHead head { get; set; }

        public cwbb2007ZcfzbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007ZcfzbBody
    {
        public cwbb2007ZcfzbBody()
        {
            this.zc = new cwbb2007ZcfzbBodyZc();
            this.fzhsyzqy = new cwbb2007ZcfzbBodyFzhsyzqy();
        }

        public cwbb2007ZcfzbBodyZc zc { get; set; }

        public cwbb2007ZcfzbBodyFzhsyzqy fzhsyzqy { get; set; }
    }

    /// <summary>资产：期末余额 qmye、年初余额 ncye</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007ZcfzbBodyZc
    {
        public cwbb2007ZcfzbBodyZc()
        {
            // qmye and ncye must be separate instances: if both pointed to one object, setting a
            // line in one column would change the other, and both would serialize the same values.
            this.qmye = new cwbb2007ZcfzbBodyZcJe();
            this.ncye = new cwbb2007ZcfzbBodyZcJe();
        }

        public cwbb2007ZcfzbBodyZcJe qmye { get; set; }

        public cwbb2007ZcfzbBodyZcJe ncye { get; set; }
    }

    /// <summary>
    /// One class serves both columns, so a line has the same element name under qmye and under
    /// ncye.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007ZcfzbBodyZcJe
    {
        /// <summary>
        /// All 33 properties are doubles, and XmlSerializer writes each one even at 0, so a file
        /// written from these classes always lists every asset line.
        /// </summary>
        public double ldzc { get; set; }
        public double hbzj { get; set; }
        public double jyxjrzc { get; set; }
        public double yspj { get; set; }
        public double yszk { get; set; }
        public double yufkx { get; set; }
        public double yslx { get; set; }
        public double ysgl { get; set; }
        public double qtYsk { get; set; }
        public double ch { get; set; }
        public double ynndqFldzc { get; set; }
        public double qtLdzc { get; set; }
        /// <summary>
        /// Nothing in these classes derives ldzcHj, fldzcHj or zcZj from other properties; each
        /// holds only what a caller or file sets.
        /// </summary>
        public double ldzcHj { get; set; }
        public double fldzc { get; set; }
        public double kgcsJrzc { get; set; }
        public double cyzdqtz { get; set; }
        public double cqysk { get; set; }
        public double cqgqtz { get; set; }
        public double tzxfdc { get; set; }
        public double gdzc { get; set; }
        public double zjgc { get; set; }
        public double gcwz { get; set; }
        public double gdzcql { get; set; }
        public double scxswzc { get; set; }
        public double yqzc { get; set; }
        public double wxzc { get; set; }
        public double kfzc { get; set; }
        public double sy { get; set; }
        public double cqdtfy { get; set; }
        public double dysdszc { get; set; }
        public double qtFldzc { get; set; }
        public double fldzcHj { get; set; }
        public double zcZj { get; set; }
    }

    /// <summary>负债和所有者权益：期末余额 qmye、年初余额 ncye</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007ZcfzbBodyFzhsyzqy
    {
        public cwbb2007ZcfzbBodyFzhsyzqy()
        {
            // Separate instances for the two columns, as on the asset side.
            this.qmye = new cwbb2007ZcfzbBodyFzhsyzqyJe();
            this.ncye = new cwbb2007ZcfzbBodyFzhsyzqyJe();
        }

        public cwbb2007ZcfzbBodyFzhsyzqyJe qmye { get; set; }

        public cwbb2007ZcfzbBodyFzhsyzqyJe ncye { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007ZcfzbBodyFzhsyzqyJe
    {
        /// <summary>
        /// There are 32 properties here, one fewer than the asset side; the same double rules
        /// apply, with an absent element read as 0.
        /// </summary>
        public double ldfz { get; set; }
        public double dqjk { get; set; }
        public double jyxJrfz { get; set; }
        public double yfpj { get; set; }
        public double yfzk { get; set; }
        public double yuskx { get; set; }
        public double yfzgxc { get; set; }
        public double yjsf { get; set; }
        public double yflx { get; set; }
        public double yfgl { get; set; }
        public double qtYfk { get; set; }
        public double ynndqFldfz { get; set; }
        public double qtLdfz { get; set; }
        public double ldfzHj { get; set; }
        public double fldfz { get; set; }
        public double cqjk { get; set; }
        public double yfzq { get; set; }
        public double cqyfk { get; set; }
        public double zxyfk { get; set; }
        public double yjfz { get; set; }
        public double dysdsfz { get; set; }
        public double qtFldfz { get; set; }
        public double fldfzHj { get; set; }
        public double fzHj { get; set; }
        public double syzqy { get; set; }
        public double sszb { get; set; }
        public double zbgj { get; set; }
        public double jKcg { get; set; }
        public double yygj { get; set; }
        public double wfplr { get; set; }
        public double syzqyHj { get; set; }
        /// <summary>
        /// fzhSyzZj is stored as given; no code here compares it with zcZj on the asset side.
        /// </summary>
        public double fzhSyzZj { get; set; }
    }
}
