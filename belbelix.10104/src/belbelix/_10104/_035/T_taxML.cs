/*
 * Maps the stored taxML message of this sheet for XmlSerializer; here the root class itself is
 * named T_taxML. It holds sbbZzsybnsrsbHznsqyTycdd, which has a head with the shared sbbPublicHead
 * and a body object rather than a row array. The body carries one optional amount and two separate
 * row lists, each wrapped in its own element with its own item name.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._035 {

    /// <summary>The stored file 10104_035: 汇总纳税企业通用传递单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbZzsybnsrsbHznsqyTycdd = new T_taxMLSbbZzsybnsrsbHznsqyTycdd();
        }

        public T_taxMLSbbZzsybnsrsbHznsqyTycdd sbbZzsybnsrsbHznsqyTycdd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHznsqyTycdd {

        public T_taxMLSbbZzsybnsrsbHznsqyTycdd() {
            this.head = new T_taxMLSbbZzsybnsrsbHznsqyTycddHead();
            // Unlike the other sheets, body is a single object created here, so a new message
            // always writes a body element even when both row lists are null.
            this.body = new T_taxMLSbbZzsybnsrsbHznsqyTycddBody();
        }

        public T_taxMLSbbZzsybnsrsbHznsqyTycddHead head { get; set; }

        public T_taxMLSbbZzsybnsrsbHznsqyTycddBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHznsqyTycddHead {

        public T_taxMLSbbZzsybnsrsbHznsqyTycddHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHznsqyTycddBody {

        /// <summary>
        /// fzjgyyjje is written only while fzjgyyjjeSpecified is true. XmlSerializer sets that flag
        /// when a read message contains the element, so a present 0 differs from an absent amount.
        /// </summary>
        public double fzjgyyjje { get; set; }

        /// <summary>
        /// XmlIgnore keeps the flag out of the XML. Code that sets fzjgyyjje must also set this to
        /// true, or the amount is silently left out of the written message.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fzjgyyjjeSpecified { get; set; }

        /// <summary>
        /// The lists are written as tycddxxseqk and tycddjxseqk elements holding xxseqk_mxxx and
        /// jxseqk_mxxx items. A null list writes no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("xxseqk_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbHznsqyTycddBodyXxseqk_mxxx[] tycddxxseqk { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("jxseqk_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbHznsqyTycddBodyJxseqk_mxxx[] tycddjxseqk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHznsqyTycddBodyXxseqk_mxxx {

        public string ewbhxh { get; set; }

        public string ysxmdm { get; set; }

        public string ysxmmc { get; set; }

        public double ysxssr { get; set; }

        public double yzl { get; set; }

        public double ynse { get; set; }

        public double fpsk { get; set; }

        public double yjsk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHznsqyTycddBodyJxseqk_mxxx {

        public string ewbhxh { get; set; }

        public double bqfsjx { get; set; }

        public double mshwyjxsezc { get; set; }

        public double fzcssjxsezc { get; set; }

        public double qtjxsezc { get; set; }

        public double xjjxsezc { get; set; }

        public double bqsjkce { get; set; }
    }
}
