/*
 * Maps a taxML document rooted at sbbZzsybnsrsbFb4 for XmlSerializer, with a head holding a public
 * head and a body holding two independent wrapped row lists, sedjqkxx and jjdjqkxx. Both row types
 * start with a long lc and a string item name. The sedjqkxx rows then carry five doubles. The
 * jjdjqkxx rows carry six, adding bqtje and using bqkdjse where sedjqkxx uses bqydjse. The body
 * has no constructor, so both arrays start null, and either list may be absent when writing or
 * come back null when reading.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._024 {

    /// <summary>The stored file 10104_024: schedule 4 (税额抵减情况表): tax reductions and the add-on deductions.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbZzsybnsrsbFb4 = new T_taxMLSbbZzsybnsrsbFb4();
        }

        public T_taxMLSbbZzsybnsrsbFb4 sbbZzsybnsrsbFb4 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb4 {

        public T_taxMLSbbZzsybnsrsbFb4() {
            this.head = new T_taxMLSbbZzsybnsrsbFb4Head();
            this.body = new T_taxMLSbbZzsybnsrsbFb4Body();
        }

        public T_taxMLSbbZzsybnsrsbFb4Head head { get; set; }

        public T_taxMLSbbZzsybnsrsbFb4Body body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb4Head {

        public T_taxMLSbbZzsybnsrsbFb4Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb4Body {

        /// <summary>
        /// Each list has its own wrapper and item name, as in
        /// &lt;sedjqkxx&gt;&lt;sedjqkxx&gt;…&lt;/sedjqkxx&gt;&lt;/sedjqkxx&gt;, so the two lists
        /// are kept apart when read back.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("sedjqkxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb4BodySedjqkxx[] sedjqkxx { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("jjdjqkxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb4BodyJjdjqkxx[] jjdjqkxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb4BodySedjqkxx {

        /// <summary>
        /// No code here links qcye, bqfse, bqydjse, bqsjdjse and qmye. Any arithmetic among them
        /// must be done before the object is serialized.
        /// </summary>
        public long lc { get; set; }

        public string djxm { get; set; }

        public double qcye { get; set; }

        public double bqfse { get; set; }

        public double bqydjse { get; set; }

        public double bqsjdjse { get; set; }

        public double qmye { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb4BodyJjdjqkxx {

        public long lc { get; set; }

        public string jjdjxm { get; set; }

        public double qcye { get; set; }

        public double bqfse { get; set; }

        /// <summary>
        /// bqtje and bqkdjse exist only on the jjdjqkxx row type, so a row list of the other type
        /// cannot hold them.
        /// </summary>
        public double bqtje { get; set; }

        public double bqkdjse { get; set; }

        public double bqsjdjse { get; set; }

        public double qmye { get; set; }
    }
}
