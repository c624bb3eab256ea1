/*
 * Holds two unrelated object graphs for XmlSerializer. The first is rooted at the class fixed to
 * the taxML element. Its record has a head with public and private parts, and a body with two row
 * arrays and a nested summary block. The second graph, rooted at DZSBB, has a header, two row
 * arrays and a summary, with every value held as a string. No type in either graph points to the
 * other, so each one needs its own serializer. Constructors create the single objects, and all
 * arrays start null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._015 {

    /// <summary>The stored file 10104_015: 电力企业增值税销项税额和进项税额传递单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class SmallEnterpriseReturnDocument {

        /// <summary>
        /// The XmlRoot attribute fixes the element name as taxML, so the class name has no effect
        /// on the XML and renaming the class leaves the document unchanged.
        /// </summary>
        public SmallEnterpriseReturnDocument() {
            this.sbbDlqysecdd = new T_taxMLSbbDlqysecdd();
        }

        public T_taxMLSbbDlqysecdd sbbDlqysecdd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDlqysecdd {

        public T_taxMLSbbDlqysecdd() {
            this.head = new T_taxMLSbbDlqysecddHead();
            this.body = new T_taxMLSbbDlqysecddBody();
        }

        public T_taxMLSbbDlqysecddHead head { get; set; }

        public T_taxMLSbbDlqysecddBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDlqysecddHead {

        /// <summary>
        /// Both head parts are created, so a new head always writes publicHead and then
        /// privateHead.
        /// </summary>
        public T_taxMLSbbDlqysecddHead() {
            this.publicHead = new sbbPublicHead();
            this.privateHead = new T_taxMLSbbDlqysecddHeadPrivateHead();
        }

        public sbbPublicHead publicHead { get; set; }

        public T_taxMLSbbDlqysecddHeadPrivateHead privateHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDlqysecddHeadPrivateHead {

        /// <summary>
        /// All private head fields are strings. A null one is left out of the written XML, and an
        /// empty string writes an empty element.
        /// </summary>
        public string sdsdljt { get; set; }

        public string fddbrxm { get; set; }

        public string yydz { get; set; }

        public string khyhjzh { get; set; }

        public string qylx { get; set; }

        public string dhhm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDlqysecddBody {

        /// <summary>
        /// Only the summary block is created here. xx_mxxx and jx_mxxx start null, and the
        /// serializer writes no wrapper element for either until a caller assigns them.
        /// </summary>
        public T_taxMLSbbDlqysecddBody() {
            this.skzs_mxxx = new T_taxMLSbbDlqysecddBodySkzs_mxxx();
        }

        /// <summary>
        /// The wrapper element is named xx_mxxx and each item is written as xxjexx. The jx_mxxx
        /// array below works the same way, with jxjexx items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("xxjexx", IsNullable = false)]
        public T_taxMLSbbDlqysecddBodyXxjexx[] xx_mxxx { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("jxjexx", IsNullable = false)]
        public T_taxMLSbbDlqysecddBodyJxjexx[] jx_mxxx { get; set; }

        /// <summary>
        /// The summary is nested two levels deep, skzs_mxxx and then skzsjexx. Because each
        /// constructor creates the next level, a new body always writes both elements, with numeric
        /// children set to 0.
        /// </summary>
        public T_taxMLSbbDlqysecddBodySkzs_mxxx skzs_mxxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDlqysecddBodyXxjexx {

        public long lc { get; set; }

        public string xmmc { get; set; }

        public double xsdl { get; set; }

        public double dj { get; set; }

        public double sdsr { get; set; }

        public double bzsdjwfy { get; set; }

        public double ysjwfy { get; set; }

        /// <summary>
        /// The row fields after xmmc are doubles. Missing elements read as 0, and present ones are
        /// parsed in invariant form.
        /// </summary>
        public double deslzsl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDlqysecddBodyJxjexx {

        public long lc { get; set; }

        public double bqfsjx { get; set; }

        public double mshwy { get; set; }

        public double fzcss { get; set; }

        public double zr { get; set; }

        public double bqsjdkjx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDlqysecddBodySkzs_mxxx {

        /// <summary>
        /// This constructor makes the inner summary exist as soon as the body is built. That is why
        /// skzsjexx is never null on a freshly created graph.
        /// </summary>
        public T_taxMLSbbDlqysecddBodySkzs_mxxx() {
            this.skzsjexx = new T_taxMLSbbDlqysecddBodySkzs_mxxxSkzsjexx();
        }

        public T_taxMLSbbDlqysecddBodySkzs_mxxxSkzsjexx skzsjexx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDlqysecddBodySkzs_mxxxSkzsjexx {

        /// <summary>
        /// lc and the four doubles are value types, so all of them are always written, even when a
        /// caller never sets them.
        /// </summary>
        public long lc { get; set; }

        public double bqyingjzzs { get; set; }

        public double bqyjzzs { get; set; }

        public double bqqjzzs { get; set; }

        public double bnljzzs { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DZSBB {

        /// <summary>
        /// DZSBB has no XmlRoot attribute, unlike the taxML root above. Serializing it as a
        /// document root therefore takes its element name from the type, not from a fixed name.
        /// </summary>
        public DZSBB() {
            this.SB_FLZL_DLQYZZSXXSETJXSECDD = new DZSBBSB_FLZL_DLQYZZSXXSETJXSECDD();
        }

        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDD SB_FLZL_DLQYZZSXXSETJXSECDD { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDD {

        /// <summary>
        /// BTXX and SKZS are created here. The XXXX and JXXX arrays stay null, so they are not
        /// written until assigned.
        /// </summary>
        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDD() {
            this.BTXX = new DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDBTXX();
            this.SKZS = new DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDSKZS();
        }

        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDBTXX BTXX { get; set; }

        /// <summary>
        /// These arrays have no XmlArrayItem attribute, so the item element names come from
        /// serializer defaults instead of being fixed here as they are for xx_mxxx and jx_mxxx.
        /// </summary>
        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDXXXX[] XXXX { get; set; }

        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDJXXX[] JXXX { get; set; }

        public DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDSKZS SKZS { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDBTXX {

        /// <summary>
        /// The header values are strings, so text such as a period or a date goes through unchanged
        /// and is never checked for format.
        /// </summary>
        public string SKSSSJ { get; set; }

        public string TBRQ { get; set; }

        public string NSRMC { get; set; }

        public string NSRDJH { get; set; }

        public string SLSDLJT { get; set; }

        public string FDDBRXM { get; set; }

        public string YYDZ { get; set; }

        public string KHYH { get; set; }

        public string YHZH { get; set; }

        public string DHHM { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDXXXX {

        /// <summary>
        /// Fields that sit beside the taxML row doubles, such as XSDL next to xsdl, are strings
        /// here. Copying between the graphs needs explicit conversion: the double 1.5 must be
        /// formatted to "1.5", and "1.5" must be parsed back.
        /// </summary>
        public string XSDL { get; set; }

        public string DJ { get; set; }

        public string SDSR { get; set; }

        public string JWFYQZBZSDJWFY { get; set; }

        public string JWFYYSJWFY { get; set; }

        public string DESLHYZL { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDJXXX {

        /// <summary>
        /// This is again string data, while the taxML input row holds the matching amounts as
        /// doubles alongside an lc line number that this type lacks.
        /// </summary>
        public string BQFSJX { get; set; }

        public string MSHWY { get; set; }

        public string FZCSS { get; set; }

        public string ZR { get; set; }

        public string BQSJDKJX { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DZSBBSB_FLZL_DLQYZZSXXSETJXSECDDSKZS {

        /// <summary>
        /// The summary has four string fields and no line number, whereas skzsjexx holds lc plus
        /// four doubles. The field names also differ between the two.
        /// </summary>
        public string BQYJZZS { get; set; }

        public string BQNJZZSHCBSK { get; set; }

        public string BQQJZZS { get; set; }

        public string BNLJJNZZS { get; set; }
    }
}
