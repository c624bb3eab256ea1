/*
 * Maps a taxML document rooted at sbbZzsybnsrsbHqysqyfzjgcdd for XmlSerializer through the root
 * class ImportHqysRoot, whose element XmlRoot names taxML. A head carries a public head, and a
 * body carries two wrapped row lists, yjnzzsqk and qdjxseqk. The constructor chain builds the
 * root, head, public head and body. The body has no constructor of its own, so both lists start
 * null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._029 {

    /// <summary>The stored file 10104_029: 航空运输企业分支机构增值税汇总纳税信息传递单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class ImportHqysRoot {

        public ImportHqysRoot() {
            this.sbbZzsybnsrsbHqysqyfzjgcdd = new T_taxMLSbbZzsybnsrsbHqysqyfzjgcdd();
        }

        public T_taxMLSbbZzsybnsrsbHqysqyfzjgcdd sbbZzsybnsrsbHqysqyfzjgcdd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHqysqyfzjgcdd {

        public T_taxMLSbbZzsybnsrsbHqysqyfzjgcdd() {
            this.head = new T_taxMLSbbZzsybnsrsbHqysqyfzjgcddHead();
            this.body = new T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBody();
        }

        public T_taxMLSbbZzsybnsrsbHqysqyfzjgcddHead head { get; set; }

        public T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHqysqyfzjgcddHead {

        public T_taxMLSbbZzsybnsrsbHqysqyfzjgcddHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBody {

        /// <summary>
        /// Items are named yjnzzsqk_mxxx inside a yjnzzsqk wrapper. An empty array writes an empty
        /// wrapper element, while a null one writes none, so the two cases differ in the output.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("yjnzzsqk_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx[] yjnzzsqk { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("qdjxseqk_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx[] qdjxseqk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyYjnzzsqk_mxxx {

        /// <summary>
        /// Each row has four doubles, xse, yzl, yjse1 and bjse, which are always written, and three
        /// strings, which are left out when null.
        /// </summary>
        public string ewbhxh { get; set; }

        public string zsxm { get; set; }

        public double xse { get; set; }

        public double yzl { get; set; }

        public double yjse1 { get; set; }

        public double bjse { get; set; }

        public string bz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHqysqyfzjgcddBodyQdjxseqk_mxxx {

        /// <summary>
        /// fzjgmc appears only in this row type; like the other strings here, it is left out when
        /// null.
        /// </summary>
        public string fzjgmc { get; set; }

        public string fpdmjhmhjkshm { get; set; }

        public double je { get; set; }

        public double jxse { get; set; }

        public string rzhjhyf { get; set; }

        public string bz { get; set; }
    }
}
