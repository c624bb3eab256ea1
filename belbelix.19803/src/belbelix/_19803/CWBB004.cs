/*
 * Models the taxML import file for the 2007 statement of changes in owners' equity for
 * XmlSerializer, in the same shape as the income-statement file: a root with a report and filing
 * info, and a report with the shared public head and a body. The body nests one level deeper,
 * because each year block holds six column objects and each column holds the same 26 line amounts.
 * Every constructor pre-builds its children, so a new root already serializes the full grid with
 * zeros.
 */
namespace belbelix._19803.CWBB004
{
    /// <summary>所有者权益变动表（2007版）的导入文件 taxML_2007SYZQYBDB_…_V10，报表数据与年报文件同用</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class slCwbbcj2007SyzqybdbRequest
    {
        public slCwbbcj2007SyzqybdbRequest()
        {
            this.cwbb2007Syzqybdb = new cwbb2007Syzqybdb();
            this.cwbbcjFsxx = new CashFlowReportRequest.FilingInfo();
        }

        public cwbb2007Syzqybdb cwbb2007Syzqybdb { get; set; }

        public CashFlowReportRequest.FilingInfo cwbbcjFsxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007Syzqybdb
    {
        public cwbb2007Syzqybdb()
        {
            this.head = new CashFlowReportRequest.sbbCwbbPublicHead();
            this.body = new cwbb2007SyzqybdbBody();
        }

        public CashFlowReportRequest.sbbCwbbPublicHead head { get; set; }

        public cwbb2007SyzqybdbBody body { get; set; }
    }

    /// <summary>本年金额 bnje、上年金额 snje</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007SyzqybdbBody
    {
        /// <summary>
        /// bnje and snje are separate instances of one type, so writing into one year never changes
        /// the other.
        /// </summary>
        public cwbb2007SyzqybdbBody()
        {
            this.bnje = new cwbb2007SyzqybdbBodyJe();
            this.snje = new cwbb2007SyzqybdbBodyJe();
        }

        public cwbb2007SyzqybdbBodyJe bnje { get; set; }

        public cwbb2007SyzqybdbBodyJe snje { get; set; }
    }

    /// <summary>实收资本、资本公积、减：库存股、盈余公积、未分配利润、所有者权益合计各栏</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007SyzqybdbBodyJe
    {
        /// <summary>
        /// All six columns are created here. A caller that sets one of them to null drops that
        /// column's element from the written file, while a file that lacks a column leaves the
        /// pre-built zero column in place.
        /// </summary>
        public cwbb2007SyzqybdbBodyJe()
        {
            this.sszb = new cwbb2007SyzqybdbBodyXm();
            this.zbgj = new cwbb2007SyzqybdbBodyXm();
            this.jKcg = new cwbb2007SyzqybdbBodyXm();
            this.yygj = new cwbb2007SyzqybdbBodyXm();
            this.wfplr = new cwbb2007SyzqybdbBodyXm();
            this.syzqyHj = new cwbb2007SyzqybdbBodyXm();
        }

        /// <summary>
        /// The order of these properties sets the order of the column elements in the file.
        /// </summary>
        public cwbb2007SyzqybdbBodyXm sszb { get; set; }
        public cwbb2007SyzqybdbBodyXm zbgj { get; set; }
        public cwbb2007SyzqybdbBodyXm jKcg { get; set; }
        public cwbb2007SyzqybdbBodyXm yygj { get; set; }
        public cwbb2007SyzqybdbBodyXm wfplr { get; set; }
        public cwbb2007SyzqybdbBodyXm syzqyHj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007SyzqybdbBodyXm
    {
        /// <summary>
        /// The grid size follows from the types: 26 amounts per column, six columns per year and
        /// two years give 26 × 6 × 2 = 312 doubles in one file. None of them has a Specified flag,
        /// so each is always written, in this declaration order.
        /// </summary>
        public double snnmYe { get; set; }
        public double jKjzcbg { get; set; }
        public double qqccgz { get; set; }
        public double bnncYe { get; set; }
        public double bnzjBdje { get; set; }
        public double jlr { get; set; }
        public double zjjrsyzqyLdss { get; set; }
        public double kgcsjrzcBdje { get; set; }
        public double qyfxQtsyzqyBdyx { get; set; }
        public double yjrsyzqyxgSdsyx { get; set; }
        public double qtZjjrsyzqyLdss { get; set; }
        public double ssyeXj { get; set; }
        public double syzTrhjsZb { get; set; }
        public double syzTrzb { get; set; }
        public double gfzfjrsyzqyJe { get; set; }
        public double qtSyzTrhjsZb { get; set; }
        public double lrfp { get; set; }
        public double tqyygj { get; set; }
        public double dsyzFp { get; set; }
        public double qtLrfp { get; set; }
        public double syzqyNbjz { get; set; }
        public double zbgjZzzb { get; set; }
        public double yygjZzzb { get; set; }
        public double yygjMbks { get; set; }
        public double qtSyzqyNbjz { get; set; }
        public double bnnmYe { get; set; }
    }
}
