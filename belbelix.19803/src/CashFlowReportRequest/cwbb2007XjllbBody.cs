/*
 * Amount columns of the 2007 cash-flow statement for XmlSerializer: one class for the main table
 * and one for the supplementary data, each with a subclass for the other column that adds nothing.
 * Because the prior-period types derive from the current-period ones, a routine written against
 * the base type can fill either column. Every amount is a double, so each element is written even
 * when zero, and an element missing from a file reads back as 0.
 */
namespace CashFlowReportRequest
{
    /// <summary>现金流量表主表的一栏金额（本期金额 bqje；上期金额 sqje 同项）</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007XjllbBodyZbxxBqje
    {
        /// <summary>
        /// XmlSerializer writes elements in declaration order, so inserting or moving a property
        /// changes the layout of the output.
        /// </summary>
        public double jyhdcsXjll { get; set; }
        public double xssptglwSdxj { get; set; }
        public double sdSffh { get; set; }
        public double sdQtyjyhdygXj { get; set; }
        public double jyhdxjlrXj { get; set; }
        public double gmspjslwZfxj { get; set; }
        public double zfzgjWzgzfXj { get; set; }
        public double zfGxsf { get; set; }
        public double zfQtyjyhdygXj { get; set; }
        public double jyhdXjlcXj { get; set; }
        public double jyhdcsxjllJe { get; set; }
        public double tzhdcsXjll { get; set; }
        public double shtzSdxj { get; set; }
        public double qdtzsySdxj { get; set; }
        public double czgdzcShxjJe { get; set; }
        public double czzgsSdxjJe { get; set; }
        public double sdqtytzhdygXj { get; set; }
        public double tzhdXjlrXj { get; set; }
        public double gjgdzcZfxj { get; set; }
        public double tzzfXj { get; set; }
        public double qdzgsZfxjJe { get; set; }
        public double zfqtytzhdygXj { get; set; }
        public double tzhdXjlcXj { get; set; }
        public double tzhdcsXjllJe { get; set; }
        public double czhdcsXjll { get; set; }
        public double xstzSdxj { get; set; }
        public double qdjkSdxj { get; set; }
        public double sdqtyczhdygXj { get; set; }
        public double czhdXjlrXj { get; set; }
        public double chzwZfxj { get; set; }
        public double fpglZfxj { get; set; }
        public double zfqtyczhdygXj { get; set; }
        public double czhdXjlcXj { get; set; }
        public double czhdcsXjllJe { get; set; }
        public double hlbdXjyx { get; set; }
        public double xjJzje { get; set; }
        public double qcxjYe { get; set; }
        public double qmxjYe { get; set; }
    }

    /// <summary>
    /// Exists only to give this column its own XML type name; every element comes from the base
    /// class, so a line added there appears in both columns.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007XjllbBodyZbxxSqje : cwbb2007XjllbBodyZbxxBqje
    {
    }

    /// <summary>现金流量表补充资料的一栏金额（本期金额 bqje；上期金额 sqje 同项）</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007XjllbBodyBczlBqje
    {
        /// <summary>
        /// double stores amounts in binary, so 0.1 + 0.2 gives 0.30000000000000004; checking a
        /// total against its lines needs a tolerance.
        /// </summary>
        public double jjlrtjwXjll { get; set; }
        public double jlr { get; set; }
        public double jZcjzzb { get; set; }
        public double gdzczj { get; set; }
        public double wxzctx { get; set; }
        public double cqdtfytx { get; set; }
        public double czgdzcSs { get; set; }
        public double gdzcbfSs { get; set; }
        public double gyjzbdSs { get; set; }
        public double cwfy { get; set; }
        public double tzss { get; set; }
        public double dysdsZcjs { get; set; }
        public double dysdsFzzj { get; set; }
        public double chJs { get; set; }
        public double jyxysxmJs { get; set; }
        public double jyxyfxmZj { get; set; }
        public double qt { get; set; }
        /// <summary>
        /// XML names are case-sensitive: jyhdcsXjllJe here and jyhdcsxjllJe in the main table are
        /// distinct elements, so aligning either spelling to the other changes the file.
        /// </summary>
        public double jyhdcsXjllJe { get; set; }
        public double bsjxjszZdtzczhd { get; set; }
        public double zwzwzb { get; set; }
        public double ynndqKzhgszq { get; set; }
        public double rzzrGdzc { get; set; }
        public double xjBdqk { get; set; }
        public double xjQmye { get; set; }
        public double jXjQcye { get; set; }
        public double jXjdjwQmye { get; set; }
        public double jXjdjwQcye { get; set; }
        public double xjJzje { get; set; }
    }

    /// <summary>
    /// Like the main table's subclass: no members, its own type name, all elements inherited.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class cwbb2007XjllbBodyBczlSqje : cwbb2007XjllbBodyBczlBqje
    {
    }
}
