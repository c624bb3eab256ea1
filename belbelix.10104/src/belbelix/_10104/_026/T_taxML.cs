/*
 * Binds a taxML document rooted at sbbZzsybnsrsbJmssbmxb for XmlSerializer: a head with a public
 * head and a body carrying two separately wrapped row lists, jsxm and msxm. Both row types start
 * with a long lc and a pair of code and name strings. After those, jsxm rows carry qcye through
 * qmye, while msxm rows carry five other doubles. The constructors build the root, head, public
 * head and body, and both arrays stay null until they are set or read.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._026 {

    /// <summary>The stored file 10104_026: 增值税减免税申报明细表: tax reductions and exemptions.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbZzsybnsrsbJmssbmxb = new T_taxMLSbbZzsybnsrsbJmssbmxb();
        }

        public T_taxMLSbbZzsybnsrsbJmssbmxb sbbZzsybnsrsbJmssbmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbJmssbmxb {

        public T_taxMLSbbZzsybnsrsbJmssbmxb() {
            this.head = new T_taxMLSbbZzsybnsrsbJmssbmxbHead();
            this.body = new T_taxMLSbbZzsybnsrsbJmssbmxbBody();
        }

        public T_taxMLSbbZzsybnsrsbJmssbmxbHead head { get; set; }

        public T_taxMLSbbZzsybnsrsbJmssbmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbJmssbmxbHead {

        public T_taxMLSbbZzsybnsrsbJmssbmxbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbJmssbmxbBody {

        /// <summary>
        /// Property name and item name differ here: the wrapper is jsxm and each row is jsxm_mxxx,
        /// so changing either the property name or the attribute argument changes the XML.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("jsxm_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx[] jsxm { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("msxm_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx[] msxm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbJmssbmxbBodyJsxm_mxxx {

        public long lc { get; set; }

        /// <summary>
        /// jsxzdm and jsxzmc are independent strings. Nothing here checks that a name matches its
        /// code, and either one is left out when null.
        /// </summary>
        public string jsxzdm { get; set; }

        public string jsxzmc { get; set; }

        public double qcye { get; set; }

        public double bqfse { get; set; }

        public double bqydjse { get; set; }

        public double bqsjdjse { get; set; }

        public double qmye { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbJmssbmxbBodyMsxm_mxxx {

        public long lc { get; set; }

        public string msxzdm { get; set; }

        public string msxzmc { get; set; }

        public double mzzzsxmxse { get; set; }

        /// <summary>
        /// The element name is the property name exactly, mixed case included, so it is written as
        /// msxsekcxmBqsjkcje.
        /// </summary>
        public double msxsekcxmBqsjkcje { get; set; }

        public double kchmsxse { get; set; }

        public double msxsedydjxse { get; set; }

        public double mse { get; set; }
    }
}
