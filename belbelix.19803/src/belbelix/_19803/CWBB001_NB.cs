/*
 * The same tree as belbelix._19803.CWBB001, from the taxML root through head, body, zc and
 * fzhsyzqy with qmye and ncye under each side, but every amount is a string. With a double
 * property, XmlSerializer throws on an empty amount element such as <hbzj/>. A string keeps the
 * text as found: empty, null when the element is missing, or in any number format. The types sit
 * in their own namespace, so they reuse the CWBB001 type names without clashing in C#.
 */
namespace belbelix._19803.CWBB001_NB
{
    /// <summary>资产负债表（2007版）的年报文件 taxML_2007ZCFZB_…_V10（汇算清缴电子申报文件，金额为文本，由 Utils.GetDouble 读出）</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class slCwbbcj2007ZcfzbRequest
    {
        /// <summary>
        /// Builds both children, so a request read from a file lacking either element still has
        /// non-null members.
        /// </summary>
        public slCwbbcj2007ZcfzbRequest()
        {
            this.cwbb2007Zcfzb = new cwbb2007Zcfzb();
            // The same filing info type as the monthly import, taken from CashFlowReportRequest.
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
            // The head is the CashFlowReportRequest.sbbCwbbPublicHead that CWBB001 also uses, so
            // both files carry the same head layout.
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
            // Both sides are created up front, so body.zc.qmye can be read without null checks
            // after deserialization.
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
            // Distinct instances per column; one shared object would make qmye and ncye hold the
            // same text.
            this.qmye = new cwbb2007ZcfzbBodyZcJe();
            this.ncye = new cwbb2007ZcfzbBodyZcJe();
        }

        public cwbb2007ZcfzbBodyZcJe qmye { get; set; }

        public cwbb2007ZcfzbBodyZcJe ncye { get; set; }
    }

    /// <summary>
    /// Mirrors CWBB001's asset class name for name, with string in place of double, so code
    /// converting one to the other can match properties by name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007ZcfzbBodyZcJe
    {
        /// <summary>
        /// Text is kept as found: "1234.50", "" and "-0" all survive a read and write unchanged,
        /// and a null property writes no element, unlike a double, which is always written.
        /// </summary>
        public string ldzc { get; set; }
        public string hbzj { get; set; }
        public string jyxjrzc { get; set; }
        public string yspj { get; set; }
        public string yszk { get; set; }
        public string yufkx { get; set; }
        public string yslx { get; set; }
        public string ysgl { get; set; }
        public string qtYsk { get; set; }
        public string ch { get; set; }
        public string ynndqFldzc { get; set; }
        public string qtLdzc { get; set; }
        /// <summary>
        /// ldzcHj, fldzcHj and zcZj are plain text like every other property; nothing here checks
        /// them against other lines.
        /// </summary>
        public string ldzcHj { get; set; }
        public string fldzc { get; set; }
        public string kgcsJrzc { get; set; }
        public string cyzdqtz { get; set; }
        public string cqysk { get; set; }
        public string cqgqtz { get; set; }
        public string tzxfdc { get; set; }
        public string gdzc { get; set; }
        public string zjgc { get; set; }
        public string gcwz { get; set; }
        public string gdzcql { get; set; }
        public string scxswzc { get; set; }
        public string yqzc { get; set; }
        public string wxzc { get; set; }
        public string kfzc { get; set; }
        public string sy { get; set; }
        public string cqdtfy { get; set; }
        public string dysdszc { get; set; }
        public string qtFldzc { get; set; }
        public string fldzcHj { get; set; }
        public string zcZj { get; set; }
    }

    /// <summary>负债和所有者权益：期末余额 qmye、年初余额 ncye</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007ZcfzbBodyFzhsyzqy
    {
        public cwbb2007ZcfzbBodyFzhsyzqy()
        {
            // Two instances again, one per column.
            this.qmye = new cwbb2007ZcfzbBodyFzhsyzqyJe();
            this.ncye = new cwbb2007ZcfzbBodyFzhsyzqyJe();
        }

        public cwbb2007ZcfzbBodyFzhsyzqyJe qmye { get; set; }

        public cwbb2007ZcfzbBodyFzhsyzqyJe ncye { get; set; }
    }

    /// <summary>
    /// The same 32 names as CWBB001's liabilities-and-equity class, all strings.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007ZcfzbBodyFzhsyzqyJe
    {
        /// <summary>
        /// Any text deserializes, so turning it into an amount, and handling empty or null values,
        /// falls to the code that reads these objects.
        /// </summary>
        public string ldfz { get; set; }
        public string dqjk { get; set; }
        public string jyxJrfz { get; set; }
        public string yfpj { get; set; }
        public string yfzk { get; set; }
        public string yuskx { get; set; }
        public string yfzgxc { get; set; }
        public string yjsf { get; set; }
        public string yflx { get; set; }
        public string yfgl { get; set; }
        public string qtYfk { get; set; }
        public string ynndqFldfz { get; set; }
        public string qtLdfz { get; set; }
        public string ldfzHj { get; set; }
        public string fldfz { get; set; }
        public string cqjk { get; set; }
        public string yfzq { get; set; }
        public string cqyfk { get; set; }
        public string zxyfk { get; set; }
        public string yjfz { get; set; }
        public string dysdsfz { get; set; }
        public string qtFldfz { get; set; }
        public string fldfzHj { get; set; }
        public string fzHj { get; set; }
        public string syzqy { get; set; }
        public string sszb { get; set; }
        public string zbgj { get; set; }
        public string jKcg { get; set; }
        public string yygj { get; set; }
        public string wfplr { get; set; }
        public string syzqyHj { get; set; }
        /// <summary>
        /// Declared last, so fzhSyzZj is the final element written for each column, after syzqyHj.
        /// </summary>
        public string fzhSyzZj { get; set; }
    }
}
