/*
 * Binds a taxML document whose sbbDkdjsstyjksdkqd element carries a head and a body for
 * XmlSerializer. This body keeps its rows in the mxxx array and puts its single double hj in a
 * separate hjxx object. The constructor chain builds the root, head, public head, body and hjxx,
 * so only the row array can be null after construction or reading.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._022 {

    /// <summary>The stored file 10104_022: 代扣代缴税收通用缴款书抵扣清单.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbDkdjsstyjksdkqd = new T_taxMLSbbDkdjsstyjksdkqd();
        }

        public T_taxMLSbbDkdjsstyjksdkqd sbbDkdjsstyjksdkqd { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDkdjsstyjksdkqd {

        public T_taxMLSbbDkdjsstyjksdkqd() {
            this.head = new T_taxMLSbbDkdjsstyjksdkqdHead();
            this.body = new T_taxMLSbbDkdjsstyjksdkqdBody();
        }

        public T_taxMLSbbDkdjsstyjksdkqdHead head { get; set; }

        public T_taxMLSbbDkdjsstyjksdkqdBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDkdjsstyjksdkqdHead {

        public T_taxMLSbbDkdjsstyjksdkqdHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDkdjsstyjksdkqdBody {

        public T_taxMLSbbDkdjsstyjksdkqdBody() {
            this.hjxx = new T_taxMLSbbDkdjsstyjksdkqdBodyHjxx();
        }

        /// <summary>
        /// Wrapper and item share the name mxxx, so three rows are written as
        /// &lt;mxxx&gt;&lt;mxxx&gt;…&lt;/mxxx&gt;&lt;mxxx&gt;…&lt;/mxxx&gt;&lt;mxxx&gt;…&lt;/mxxx&gt;&lt;/mxxx&gt;.
        /// Code that selects elements by name must tell the outer element from the inner ones.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbDkdjsstyjksdkqdBodyMxxx[] mxxx { get; set; }

        /// <summary>
        /// Nothing here ties hj to the se values of the rows; any relation between them has to be
        /// kept by the code that fills this object.
        /// </summary>
        public T_taxMLSbbDkdjsstyjksdkqdBodyHjxx hjxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDkdjsstyjksdkqdBodyMxxx {

        /// <summary>
        /// lc is a long and, like the double se, is written in every row, as 0 if it is never set.
        /// </summary>
        public long lc { get; set; }

        public string kjnsrsbh { get; set; }

        public string kjrmc { get; set; }

        public string zsjgmc { get; set; }

        public string dkdjxm { get; set; }

        public string dkdjpzbh { get; set; }

        public double se { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbDkdjsstyjksdkqdBodyHjxx {

        public double hj { get; set; }
    }
}
