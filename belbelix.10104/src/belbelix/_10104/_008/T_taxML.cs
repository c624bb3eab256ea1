/*
 * Maps a taxML root holding sbbHgwspzdkqd with a head, a list of row entries and an hjxx total,
 * plus a separate SCHEMA tree whose TAXPAYER holds Records. The constructors create head, body,
 * hjxx and TAXPAYER. The row array and Records start null and are omitted on write until assigned.
 * Row entries are strings apart from a single double skje, and every SCHEMA field is a string.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._008 {

    /// <summary>The stored file 10104_008: 海关完税凭证抵扣清单, one line per customs payment certificate and the total.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbHgwspzdkqd = new T_taxMLSbbHgwspzdkqd();
        }

        public T_taxMLSbbHgwspzdkqd sbbHgwspzdkqd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbHgwspzdkqd {

        public T_taxMLSbbHgwspzdkqd() {
            this.head = new T_taxMLSbbHgwspzdkqdHead();
            this.body = new T_taxMLSbbHgwspzdkqdBody();
        }

        public T_taxMLSbbHgwspzdkqdHead head { get; set; }

        public T_taxMLSbbHgwspzdkqdBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbHgwspzdkqdHead {

        public T_taxMLSbbHgwspzdkqdHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbHgwspzdkqdBody {

        public T_taxMLSbbHgwspzdkqdBody() {
            this.hjxx = new T_taxMLSbbHgwspzdkqdBodyHjxx();
        }

        /// <summary>
        /// The property is named mxxx but its items are named jexx, so the XML is an mxxx wrapper
        /// with jexx children; code refers to mxxx while the file holds jexx item elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("jexx", IsNullable = false)]
        public T_taxMLSbbHgwspzdkqdBodyJexx[] mxxx { get; set; }

        public T_taxMLSbbHgwspzdkqdBodyHjxx hjxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbHgwspzdkqdBodyJexx {

        public string zyjkshm { get; set; }

        public string jkkadm { get; set; }

        public string jkkamc { get; set; }

        public string tfrq { get; set; }

        /// <summary>
        /// skje is the only double in a row and is always written, 0 included; the five strings are
        /// skipped when null.
        /// </summary>
        public double skje { get; set; }

        public string bz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbHgwspzdkqdBodyHjxx {

        /// <summary>
        /// fshj is a long and jehj a double, both set on their own; nothing here counts rows into
        /// fshj or sums skje into jehj. A fractional fshj in XML makes deserialization throw.
        /// </summary>
        public long fshj { get; set; }

        public double jehj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SCHEMA {

        /// <summary>
        /// Like the SCHEMA in the 007 namespace, this one has no XmlRoot, so as a root it
        /// serializes under the SCHEMA class name; only TAXPAYER is pre-created.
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

        public string RECORDCOUNT { get; set; }

        public SCHEMATAXPAYERRecord[] Records { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SCHEMATAXPAYERRecord {

        public string FPHM { get; set; }

        public string JKKADM { get; set; }

        public string TFRQ { get; set; }

        /// <summary>
        /// Every Record field, SE included, is a string, so values are kept as the text that was
        /// read, with no numeric check.
        /// </summary>
        public string SE { get; set; }

        public string BZ { get; set; }
    }
}
