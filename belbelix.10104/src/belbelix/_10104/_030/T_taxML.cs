/*
 * Maps a taxML document rooted at sbbZzsybnsrsbYzqyfzjgcdd for XmlSerializer through the root
 * class ImportYzZzsRoot, whose element XmlRoot names taxML. The body holds one yjnzzsqk object,
 * built by the body constructor, and a wrapped qdjxseqk row array that starts null. Each double in
 * both types is paired with an XmlIgnore bool carrying its name plus Specified. XmlSerializer
 * writes the double only while that flag is true, and it sets the flag to true when it reads the
 * element. The flags start false, so a newly built yjnzzsqk with null strings writes as an empty
 * element until flags are set.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._030 {

    /// <summary>The stored file 10104_030: 邮政企业分支机构增值税汇总纳税信息传递单. Blank cells leave their amount out (the Specified flags).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class ImportYzZzsRoot {

        public ImportYzZzsRoot() {
            this.sbbZzsybnsrsbYzqyfzjgcdd = new T_taxMLSbbZzsybnsrsbYzqyfzjgcdd();
        }

        public T_taxMLSbbZzsybnsrsbYzqyfzjgcdd sbbZzsybnsrsbYzqyfzjgcdd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbYzqyfzjgcdd {

        public T_taxMLSbbZzsybnsrsbYzqyfzjgcdd() {
            this.head = new T_taxMLSbbZzsybnsrsbYzqyfzjgcddHead();
            this.body = new T_taxMLSbbZzsybnsrsbYzqyfzjgcddBody();
        }

        public T_taxMLSbbZzsybnsrsbYzqyfzjgcddHead head { get; set; }

        public T_taxMLSbbZzsybnsrsbYzqyfzjgcddBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbYzqyfzjgcddHead {

        public T_taxMLSbbZzsybnsrsbYzqyfzjgcddHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbYzqyfzjgcddBody {

        /// <summary>
        /// yjnzzsqk is built here so callers can set its cells directly, but none of its cells
        /// reach the output until their flags are set.
        /// </summary>
        public T_taxMLSbbZzsybnsrsbYzqyfzjgcddBody() {
            this.yjnzzsqk = new T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyYjnzzsqk();
        }

        public T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyYjnzzsqk yjnzzsqk { get; set; }

        /// <summary>
        /// Items are qdjxseqk_mxxx inside a qdjxseqk wrapper. A null array writes no wrapper and
        /// reads back as null, and null entries are skipped because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("qdjxseqk_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx[] qdjxseqk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyYjnzzsqk {

        /// <summary>
        /// Setting a value does not set its flag. ypxsXse = 12.5 alone writes nothing, and
        /// &lt;ypxsXse&gt;12.5&lt;/ypxsXse&gt; appears only once ypxsXseSpecified = true. A flag
        /// left true with a value of 0 writes &lt;ypxsXse&gt;0&lt;/ypxsXse&gt;, so a blank cell and
        /// a zero stay distinct.
        /// </summary>
        public double ypxsXse { get; set; }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs it with ypxsXse only
        /// by this exact name, so if either one is renamed alone, ypxsXse loses its flag and is
        /// always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ypxsXseSpecified { get; set; }

        public double ypxsYdk { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ypxsYdkSpecified { get; set; }

        public double ypxsYzl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ypxsYzlSpecified { get; set; }

        public double ypxsYjse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ypxsYjseSpecified { get; set; }

        public double ypxsCbxse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ypxsCbxseSpecified { get; set; }

        public double ypxsSysl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ypxsSyslSpecified { get; set; }

        public double ypxsCbse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ypxsCbseSpecified { get; set; }

        /// <summary>
        /// The strings such as ypxsBz have no flag. They are left out when null and written
        /// otherwise, as an empty element when the string is empty.
        /// </summary>
        public string ypxsBz { get; set; }

        /// <summary>
        /// The qt group repeats the seven flagged cells of the ypxs group. Each flag is
        /// independent, so filling a whole group means setting seven values and seven flags.
        /// </summary>
        public double qtXse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtXseSpecified { get; set; }

        public double qtYdk { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtYdkSpecified { get; set; }

        public double qtYzl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtYzlSpecified { get; set; }

        public double qtYjse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtYjseSpecified { get; set; }

        public double qtCbxse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtCbxseSpecified { get; set; }

        public double qtSysl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtSyslSpecified { get; set; }

        public double qtCbse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtCbseSpecified { get; set; }

        public string qtBz { get; set; }

        /// <summary>
        /// On reading, a cell absent from the XML keeps its flag false and its value 0. Checking
        /// the flag, not the value, tells a blank cell from a zero.
        /// </summary>
        public double yzpbfwXse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yzpbfwXseSpecified { get; set; }

        public double yzpbfwYdk { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yzpbfwYdkSpecified { get; set; }

        public double yzpbfwYzl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yzpbfwYzlSpecified { get; set; }

        public double yzpbfwYjse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yzpbfwYjseSpecified { get; set; }

        public double yzpbfwCbxse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yzpbfwCbxseSpecified { get; set; }

        public double yzpbfwSysl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yzpbfwSyslSpecified { get; set; }

        public double yzpbfwCbse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yzpbfwCbseSpecified { get; set; }

        public string yzpbfwBz { get; set; }

        /// <summary>
        /// Flags are plain auto-properties with no link among them, so setting yztsfwXseSpecified
        /// has no effect on the flags of the other cells in the group.
        /// </summary>
        public double yztsfwXse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yztsfwXseSpecified { get; set; }

        public double yztsfwYdk { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yztsfwYdkSpecified { get; set; }

        public double yztsfwYzl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yztsfwYzlSpecified { get; set; }

        public double yztsfwYjse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yztsfwYjseSpecified { get; set; }

        public double yztsfwCbxse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yztsfwCbxseSpecified { get; set; }

        public double yztsfwSysl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yztsfwSyslSpecified { get; set; }

        public double yztsfwCbse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yztsfwCbseSpecified { get; set; }

        public string yztsfwBz { get; set; }

        /// <summary>
        /// The two qtyzfw groups add a second word to the prefix but follow the same scheme: seven
        /// flagged cells and one unflagged string.
        /// </summary>
        public double qtyzfwDljrbxywXse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDljrbxywXseSpecified { get; set; }

        public double qtyzfwDljrbxywYdk { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDljrbxywYdkSpecified { get; set; }

        public double qtyzfwDljrbxywYzl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDljrbxywYzlSpecified { get; set; }

        public double qtyzfwDljrbxywYjse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDljrbxywYjseSpecified { get; set; }

        public double qtyzfwDljrbxywCbxse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDljrbxywCbxseSpecified { get; set; }

        public double qtyzfwDljrbxywSysl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDljrbxywSyslSpecified { get; set; }

        public double qtyzfwDljrbxywCbse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDljrbxywCbseSpecified { get; set; }

        public string qtyzfwDljrbxywBz { get; set; }

        public double qtyzfwDlsdwllywXse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDlsdwllywXseSpecified { get; set; }

        public double qtyzfwDlsdwllywYdk { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDlsdwllywYdkSpecified { get; set; }

        public double qtyzfwDlsdwllywYzl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDlsdwllywYzlSpecified { get; set; }

        public double qtyzfwDlsdwllywYjse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDlsdwllywYjseSpecified { get; set; }

        public double qtyzfwDlsdwllywCbxse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDlsdwllywCbxseSpecified { get; set; }

        public double qtyzfwDlsdwllywSysl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDlsdwllywSyslSpecified { get; set; }

        public double qtyzfwDlsdwllywCbse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtyzfwDlsdwllywCbseSpecified { get; set; }

        public string qtyzfwDlsdwllywBz { get; set; }

        /// <summary>
        /// This last cell stands alone, outside the seven-cell groups, with its own flag and no
        /// matching string.
        /// </summary>
        public double dbsdwllywcjjrqdsrje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbsdwllywcjjrqdsrjeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbYzqyfzjgcddBodyQdjxseqk_mxxx {

        /// <summary>
        /// Rows keep ewbhxh, pzzlDm1, rzhjhyf and bz as strings that are left out when null; only
        /// je and jxse use flags.
        /// </summary>
        public string ewbhxh { get; set; }

        public string pzzlDm1 { get; set; }

        public double je { get; set; }

        /// <summary>
        /// A row with both flags false and all strings null is still written, as an empty
        /// qdjxseqk_mxxx element, so a blank row keeps its place in the list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jeSpecified { get; set; }

        /// <summary>
        /// jxse has its own flag, so a row may carry je without jxse, or jxse without je.
        /// </summary>
        public double jxse { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jxseSpecified { get; set; }

        public string rzhjhyf { get; set; }

        public string bz { get; set; }
    }
}
