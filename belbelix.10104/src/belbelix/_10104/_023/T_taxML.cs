/*
 * Holds the XmlSerializer shape of a taxML document rooted at sbbYsfwjcxmqd: a head with a public
 * head, then a body made of a wrapped mxxx row list and an hjxx object with one double. Reading
 * fills the objects built along the root, head and body path and creates the row array only when
 * the XML has the mxxx wrapper. The structure matches the mxxx and hjxx body pattern used
 * elsewhere, but its row columns differ.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._023 {

    /// <summary>The stored file 10104_023: 应税服务减除项目清单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbYsfwjcxmqd = new T_taxMLSbbYsfwjcxmqd();
        }

        public T_taxMLSbbYsfwjcxmqd sbbYsfwjcxmqd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYsfwjcxmqd {

        public T_taxMLSbbYsfwjcxmqd() {
            this.head = new T_taxMLSbbYsfwjcxmqdHead();
            this.body = new T_taxMLSbbYsfwjcxmqdBody();
        }

        public T_taxMLSbbYsfwjcxmqdHead head { get; set; }

        public T_taxMLSbbYsfwjcxmqdBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYsfwjcxmqdHead {

        public T_taxMLSbbYsfwjcxmqdHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYsfwjcxmqdBody {

        /// <summary>
        /// Only hjxx is built here. mxxx stays null until rows are set, and a null array writes no
        /// mxxx element at all.
        /// </summary>
        public T_taxMLSbbYsfwjcxmqdBody() {
            this.hjxx = new T_taxMLSbbYsfwjcxmqdBodyHjxx();
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbYsfwjcxmqdBodyMxxx[] mxxx { get; set; }

        public T_taxMLSbbYsfwjcxmqdBodyHjxx hjxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYsfwjcxmqdBodyMxxx {

        /// <summary>
        /// Row fields other than lc and je are strings and are left out when null. lc and je are
        /// value types and appear in every row, even at 0.
        /// </summary>
        public long lc { get; set; }

        public string kpfnsrsbh { get; set; }

        public string kpfdwmc { get; set; }

        public string pzzl { get; set; }

        public string fpdm { get; set; }

        public string fphm { get; set; }

        public string fwxmmc { get; set; }

        /// <summary>
        /// Nothing here sums je into hjxx.hj; the two are set independently.
        /// </summary>
        public double je { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbYsfwjcxmqdBodyHjxx {

        public double hj { get; set; }
    }
}
