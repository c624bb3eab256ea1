/*
 * Maps a taxML document rooted at sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd for XmlSerializer. The root
 * class has its own name, ImportDxqyZzsRoot, but XmlRoot still names the element taxML in the
 * chinatax namespace, so the class name never appears in the XML. Beneath it, a head holds a
 * public head and a body holds two wrapped row lists, yjnzzsqk and qdjxseqk. Rows in both lists
 * start with the string ewbhxh and end with the string bz.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._027 {

    /// <summary>The stored file 10104_027: 电信企业分支机构增值税汇总纳税信息传递单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class ImportDxqyZzsRoot {

        /// <summary>
        /// The root, head, public head and body are built by the constructor chain; only the two
        /// row arrays start null.
        /// </summary>
        public ImportDxqyZzsRoot() {
            this.sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd = new T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcdd();
        }

        public T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcdd sbbZzsybnsrsbDxqyfzjgzzshznsxxcdd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcdd {

        public T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcdd() {
            this.head = new T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddHead();
            this.body = new T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBody();
        }

        public T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddHead head { get; set; }

        public T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddHead {

        public T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBody {

        /// <summary>
        /// Rows are written as
        /// &lt;yjnzzsqk&gt;&lt;yjnzzsqk_mxxx&gt;…&lt;/yjnzzsqk_mxxx&gt;&lt;/yjnzzsqk&gt;. Because
        /// IsNullable is false, a null entry in the array is skipped rather than written as a nil
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("yjnzzsqk_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx[] yjnzzsqk { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("qdjxseqk_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx[] qdjxseqk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyYjnzzsqk_mxxx {

        /// <summary>
        /// ewbhxh is a string, not a number, so any ordering or uniqueness across rows is up to the
        /// code that fills the array.
        /// </summary>
        public string ewbhxh { get; set; }

        public string xm1 { get; set; }

        public double xse { get; set; }

        public double yskje { get; set; }

        public double yzl { get; set; }

        public double yjse1 { get; set; }

        public double cbxse { get; set; }

        public double sysl { get; set; }

        public double cbse { get; set; }

        public string bz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbDxqyfzjgzzshznsxxcddBodyQdjxseqk_mxxx {

        public string ewbhxh { get; set; }

        /// <summary>
        /// The trailing 1 in pzzlDm1, and in xm1 and yjse1 above, is part of the element name and
        /// must stay for the XML to match.
        /// </summary>
        public string pzzlDm1 { get; set; }

        public double je { get; set; }

        public double jxse { get; set; }

        public double sksbjjsfwf { get; set; }

        public string rzhjhyf { get; set; }

        public string bz { get; set; }
    }
}
