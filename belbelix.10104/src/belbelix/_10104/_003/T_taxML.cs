/*
 * Maps a taxML root holding one sbbZzsybnsrsbFb2 element whose body, unlike the list bodies in the
 * other schedules, is an object with four separately named row lists. The constructor of
 * T_taxMLSbbZzsybnsrsbFb2 creates head and body, and the head creates publicHead, so a new
 * document serializes with an empty body element. The four arrays start null, and each is written
 * only once a caller assigns it. Three row types share the fields lc, fs, je and se, while jxseZce
 * rows carry only lc and se.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._003 {

    /// <summary>The stored file 10104_003: schedule 2 (本期进项税额明细): deducted input tax, input tax transferred out, input tax still to deduct and the others.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class VatSchedule2Document {

        public VatSchedule2Document() {
            this.sbbZzsybnsrsbFb2 = new T_taxMLSbbZzsybnsrsbFb2();
        }

        public T_taxMLSbbZzsybnsrsbFb2 sbbZzsybnsrsbFb2 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb2 {

        public T_taxMLSbbZzsybnsrsbFb2() {
            this.head = new T_taxMLSbbZzsybnsrsbFb2Head();
            // Body is created here, so a body element is written even with all four lists null; in
            // that case the lists show only as missing child wrappers.
            this.body = new T_taxMLSbbZzsybnsrsbFb2Body();
        }

        public T_taxMLSbbZzsybnsrsbFb2Head head { get; set; }

        public T_taxMLSbbZzsybnsrsbFb2Body body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb2Head {

        public T_taxMLSbbZzsybnsrsbFb2Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb2Body {

        /// <summary>
        /// Each list is a wrapper named after the property, with item elements named by its own
        /// XmlArrayItem; for example, sbdkdjXse wraps sbdkdjXse_mxxx entries. Deserialization
        /// matches by both names, so renaming either one stops existing files from reading back.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("sbdkdjXse_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx[] sbdkdjXse { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("jxseZce_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb2BodyJxseZce_mxxx[] jxseZce { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("ddkJxse_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb2BodyDdkJxse_mxxx[] ddkJxse { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("qt_mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb2BodyQt_mxxx[] qt { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx {

        public long lc { get; set; }

        /// <summary>
        /// fs is a long, so XML text with a fraction or non-digits there makes deserialization
        /// throw rather than round.
        /// </summary>
        public long fs { get; set; }

        public double je { get; set; }

        public double se { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb2BodyJxseZce_mxxx {

        public long lc { get; set; }

        /// <summary>
        /// This row type has no fs or je, so jxseZce entries carry only lc and se.
        /// </summary>
        public double se { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb2BodyDdkJxse_mxxx {

        public long lc { get; set; }

        public long fs { get; set; }

        public double je { get; set; }

        public double se { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb2BodyQt_mxxx {

        public long lc { get; set; }

        public long fs { get; set; }

        public double je { get; set; }

        public double se { get; set; }
    }
}
