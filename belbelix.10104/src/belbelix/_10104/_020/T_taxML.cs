/*
 * Maps one taxML document for XmlSerializer: the root holds an sbbNcpZzsjxsedkZjxs element, which
 * holds a head with a public head and a body with a wrapped list of rows and the double hj. The
 * constructors build every single nested object up front, so a new object can be filled without
 * null checks. After reading, those parts stay non-null even if the XML leaves them out. The row
 * array is not built here and stays null until it is set or read.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._020 {

    /// <summary>The stored file 10104_020: 农产品增值税进项税额核定扣除（直接销售）.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbNcpZzsjxsedkZjxs = new T_taxMLSbbNcpZzsjxsedkZjxs();
        }

        public T_taxMLSbbNcpZzsjxsedkZjxs sbbNcpZzsjxsedkZjxs { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkZjxs {

        public T_taxMLSbbNcpZzsjxsedkZjxs() {
            this.head = new T_taxMLSbbNcpZzsjxsedkZjxsHead();
            this.body = new T_taxMLSbbNcpZzsjxsedkZjxsBody();
        }

        public T_taxMLSbbNcpZzsjxsedkZjxsHead head { get; set; }

        public T_taxMLSbbNcpZzsjxsedkZjxsBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkZjxsHead {

        public T_taxMLSbbNcpZzsjxsedkZjxsHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkZjxsBody {

        /// <summary>
        /// Written as a wrapper element named ZjxsMxxx holding one zjxsMxxx element per row: two
        /// rows give
        /// &lt;ZjxsMxxx&gt;&lt;zjxsMxxx&gt;…&lt;/zjxsMxxx&gt;&lt;zjxsMxxx&gt;…&lt;/zjxsMxxx&gt;&lt;/ZjxsMxxx&gt;.
        /// A null array writes no wrapper, and renaming the property renames the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("zjxsMxxx", IsNullable = false)]
        public T_taxMLSbbNcpZzsjxsedkZjxsBodyZjxsMxxx[] ZjxsMxxx { get; set; }

        /// <summary>
        /// Doubles here have no Specified flag, so hj and every row amount are always written, as 0
        /// when unset, and a missing element reads back as 0.
        /// </summary>
        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbNcpZzsjxsedkZjxsBodyZjxsMxxx {

        public string hh { get; set; }

        public string cpmc { get; set; }

        public double dqxsncpsl { get; set; }

        public double shsl { get; set; }

        public double ncpgjsl { get; set; }

        public double shl { get; set; }

        public double qckcncpsl { get; set; }

        public double qcpjmj { get; set; }

        public double dqgjncpsl { get; set; }

        public double dqmj { get; set; }

        public double pjgmdj { get; set; }

        public double kcl { get; set; }

        public double dqyxdkncpjxse { get; set; }
    }
}
