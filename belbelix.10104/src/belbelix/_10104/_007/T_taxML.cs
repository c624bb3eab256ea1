/*
 * Maps two XML shapes in one namespace: a taxML root holding sbbZzsysfpdkqd with a head, a list of
 * jexx rows and an hjxx total, and a SCHEMA tree with a TAXPAYER holding Records. The constructors
 * create head, body and hjxx, leaving only the jexx array null. They also create TAXPAYER under
 * SCHEMA while leaving Records null. The two shapes share no types, and no code here converts
 * between them; taxML rows mix strings and doubles, whereas every SCHEMA field is a string.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._007 {

    /// <summary>The stored file 10104_007: 增值税运输发票抵扣清单, one line per kind of transport and the total.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbZzsysfpdkqd = new T_taxMLSbbZzsysfpdkqd();
        }

        public T_taxMLSbbZzsysfpdkqd sbbZzsysfpdkqd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsysfpdkqd {

        public T_taxMLSbbZzsysfpdkqd() {
            this.head = new T_taxMLSbbZzsysfpdkqdHead();
            this.body = new T_taxMLSbbZzsysfpdkqdBody();
        }

        public T_taxMLSbbZzsysfpdkqdHead head { get; set; }

        public T_taxMLSbbZzsysfpdkqdBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsysfpdkqdHead {

        public T_taxMLSbbZzsysfpdkqdHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsysfpdkqdBody {

        public T_taxMLSbbZzsysfpdkqdBody() {
            this.hjxx = new T_taxMLSbbZzsysfpdkqdBodyHjxx();
        }

        /// <summary>
        /// The property and its items are both named jexx, so the XML is a jexx wrapper containing
        /// one jexx child per row.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("jexx", IsNullable = false)]
        public T_taxMLSbbZzsysfpdkqdBodyJexx[] jexx { get; set; }

        /// <summary>
        /// hjxx repeats the three double names of a row but is set on its own; nothing here adds
        /// the rows up into it.
        /// </summary>
        public T_taxMLSbbZzsysfpdkqdBodyHjxx hjxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsysfpdkqdBodyJexx {

        /// <summary>
        /// String fields left null are skipped on write, while the three doubles at the end are
        /// always written.
        /// </summary>
        public string fpzl { get; set; }

        public string fpdm { get; set; }

        public string fphm { get; set; }

        public string kprq { get; set; }

        public string ysdwzgdfswjdm { get; set; }

        public string ysdwzgdfswjmc { get; set; }

        public string ysdwnsrsbh { get; set; }

        public string ysdwmc { get; set; }

        public double yfje { get; set; }

        public double yxjsdkyfje { get; set; }

        public double jsdkdjxse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsysfpdkqdBodyHjxx {

        public double yfje { get; set; }

        public double yxjsdkyfje { get; set; }

        public double jsdkdjxse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SCHEMA {

        /// <summary>
        /// SCHEMA has no XmlRoot, so as a serialized root its element name comes from the class
        /// name rather than taxML. TAXPAYER is created here, but Records is not.
        /// </summary>
        public SCHEMA() {
            this.TAXPAYER = new SCHEMATAXPAYER();
        }

        public string SSSQ { get; set; }

        public SCHEMATAXPAYER TAXPAYER { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SCHEMATAXPAYER {

        public string SWSBH { get; set; }

        public string NSRMC { get; set; }

        public string SBRQ { get; set; }

        /// <summary>
        /// RECORDCOUNT is a plain string set independently of Records; no code here derives it from
        /// the array length.
        /// </summary>
        public string RECORDCOUNT { get; set; }

        /// <summary>
        /// Without XmlArrayItem, the item element names fall to the serializer's default for the
        /// record type, not a fixed name as for jexx.
        /// </summary>
        public SCHEMATAXPAYERRecord[] Records { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SCHEMATAXPAYERRecord {

        public string FPZL { get; set; }

        public string FPHM { get; set; }

        public string KPRQ { get; set; }

        public string YSDWMC { get; set; }

        public string YSDWSWSBH { get; set; }

        public string YSDWSWJGMC { get; set; }

        public string YSDWSWJG { get; set; }

        /// <summary>
        /// YFJE, YXDKYFJE and JXSE are strings here, while the similarly named jexx fields are
        /// doubles, so moving values between the two shapes needs parsing and formatting by the
        /// caller.
        /// </summary>
        public string YFJE { get; set; }

        public string YXDKYFJE { get; set; }

        public string JXSE { get; set; }
    }
}
