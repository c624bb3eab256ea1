/*
 * Maps a taxML document rooted at sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd, read and written through
 * the root class ImportTlysZzsRoot, whose element XmlRoot still names taxML. The body mixes two
 * shapes. yjnzzsqk is a single object with fourteen fixed double cells, built by the body
 * constructor. qdjxseqk is a wrapped array of rows that starts null. The fixed cells form two
 * groups of seven, prefixed jtysfw and wlfzfw, with the same seven suffixes in each group.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._028 {

    /// <summary>The stored file 10104_028: 铁路运输企业分支机构增值税汇总纳税信息传递单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class ImportTlysZzsRoot {

        public ImportTlysZzsRoot() {
            this.sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd = new T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd();
        }

        public T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd sbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd {

        public T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcdd() {
            this.head = new T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddHead();
            this.body = new T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBody();
        }

        public T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddHead head { get; set; }

        public T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddHead {

        public T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBody {

        /// <summary>
        /// Because yjnzzsqk is built here and its doubles have no Specified flags, all fourteen
        /// cells are written even when never set, each as 0. The written document therefore always
        /// has the full fixed block.
        /// </summary>
        public T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBody() {
            this.yjnzzsqk = new T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyYjnzzsqk();
        }

        public T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyYjnzzsqk yjnzzsqk { get; set; }

        /// <summary>
        /// Only this list has items named qdjxseqk_mxxx. yjnzzsqk needs no item name because it is
        /// a single element, not a list.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("qdjxseqk_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx[] qdjxseqk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyYjnzzsqk {

        /// <summary>
        /// No arithmetic links these cells. Any relation between, say, jtysfwXse, jtysfwYzl and
        /// jtysfwYjse has to be kept by the caller before writing.
        /// </summary>
        public double jtysfwXse { get; set; }

        public double jtysfwYzl { get; set; }

        public double jtysfwYjse { get; set; }

        public double jtysfwCbxse { get; set; }

        public double jtysfwSl { get; set; }

        public double jtysfwCbse { get; set; }

        public double jtysfwTljsjj { get; set; }

        public double wlfzfwXse { get; set; }

        public double wlfzfwYzl { get; set; }

        public double wlfzfwYjse { get; set; }

        public double wlfzfwCbxse { get; set; }

        public double wlfzfwSl { get; set; }

        public double wlfzfwCbse { get; set; }

        public double wlfzfwTljsjj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbTlysqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx {

        /// <summary>
        /// These rows have no lc or ewbhxh and start with the string fpdmjhmhjkshm. Null strings,
        /// bz included, are left out, while je and jxse are always written.
        /// </summary>
        public string fpdmjhmhjkshm { get; set; }

        public double je { get; set; }

        public double jxse { get; set; }

        public string rzhjhyf { get; set; }

        public string bz { get; set; }
    }
}
