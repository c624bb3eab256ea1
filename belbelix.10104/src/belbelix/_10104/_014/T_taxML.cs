/*
 * Maps one taxML XML document onto objects for XmlSerializer. This record's head has a public part
 * and a private part. The body holds a list of detail rows and a totals entry of the same row
 * type. Constructors create the head, both head parts, the body and the totals, while the row
 * array stays null. Scalar fields are written in declaration order under each element.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._014 {

    /// <summary>The stored file 10104_014: 原油天然气增值税纳税申报表.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbYytrqzzsnssbb = new T_taxMLSbbYytrqzzsnssbb();
        }

        public T_taxMLSbbYytrqzzsnssbb sbbYytrqzzsnssbb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYytrqzzsnssbb {

        public T_taxMLSbbYytrqzzsnssbb() {
            this.head = new T_taxMLSbbYytrqzzsnssbbHead();
            this.body = new T_taxMLSbbYytrqzzsnssbbBody();
        }

        public T_taxMLSbbYytrqzzsnssbbHead head { get; set; }

        public T_taxMLSbbYytrqzzsnssbbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYytrqzzsnssbbHead {

        /// <summary>
        /// Both head parts are created here, so a new head always writes publicHead followed by
        /// privateHead.
        /// </summary>
        public T_taxMLSbbYytrqzzsnssbbHead() {
            this.publicHead = new sbbPublicHead();
            this.privateHead = new T_taxMLSbbYytrqzzsnssbbHeadPrivateHead();
        }

        public sbbPublicHead publicHead { get; set; }

        public T_taxMLSbbYytrqzzsnssbbHeadPrivateHead privateHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYytrqzzsnssbbHeadPrivateHead {

        /// <summary>
        /// Every private head field is a string. Values are therefore written exactly as set, with
        /// no date or number checking, and any field left null is omitted from the output.
        /// </summary>
        public string sbrmc { get; set; }

        public string dzydh { get; set; }

        public string sbrsbh { get; set; }

        public string khyhzh { get; set; }

        public string sdrq { get; set; }

        public string shrq { get; set; }

        public string nsrq { get; set; }

        public string jksh { get; set; }

        public string sjr { get; set; }

        public string shr { get; set; }

        public string sbrqz { get; set; }

        public string fzrqz { get; set; }

        public string bsrqz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYytrqzzsnssbbBody {

        public T_taxMLSbbYytrqzzsnssbbBody() {
            this.hjxx = new T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx();
        }

        /// <summary>
        /// The wrapper element takes the property name yytrqmxxxs and each row is written as
        /// yytrqmxxx. A null array writes no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("yytrqmxxx", IsNullable = false)]
        public T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx[] yytrqmxxxs { get; set; }

        /// <summary>
        /// The totals entry reuses the row type, so it also carries lc and the string fields.
        /// Nothing here derives its amounts from the rows; they stay 0 until a caller sets them.
        /// </summary>
        public T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx hjxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYytrqzzsnssbbBodyYytrqmxxx {

        /// <summary>
        /// lc is a long and is always written, with 0 when unset, because value-type fields have no
        /// omit switch here.
        /// </summary>
        public long lc { get; set; }

        public string ytbm { get; set; }

        public string ytmc { get; set; }

        public string yscpmc { get; set; }

        public string xssxr { get; set; }

        public string ghfmc { get; set; }

        public string cc { get; set; }

        /// <summary>
        /// XmlSerializer writes doubles in invariant XML form regardless of machine culture: 1234.5
        /// becomes "1234.5", never "1234,5". It reads them back the same way.
        /// </summary>
        public double xsl { get; set; }

        public double sl { get; set; }

        public double swssl { get; set; }

        public double wb { get; set; }

        public double pj { get; set; }

        public double rmb { get; set; }

        public double swsxsze { get; set; }

        public double swsxsfykce { get; set; }

        public double yrkse { get; set; }
    }
}
