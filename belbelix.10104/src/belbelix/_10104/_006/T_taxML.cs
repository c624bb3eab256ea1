/*
 * Maps a taxML root holding one sbbZzsybnsrsbFb3 element with a head carrying publicHead and a
 * body list of mxxx rows, each a long lc and six doubles. The constructors create the head chain
 * only, so body is omitted from output until a caller assigns an array. When read from XML without
 * a body element, it stays null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._006 {

    /// <summary>The stored file 10104_006: schedule 3 (服务、不动产和无形资产扣除项目明细).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class VatSchedule3Document {

        public VatSchedule3Document() {
            this.sbbZzsybnsrsbFb3 = new T_taxMLSbbZzsybnsrsbFb3();
        }

        public T_taxMLSbbZzsybnsrsbFb3 sbbZzsybnsrsbFb3 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb3 {

        public T_taxMLSbbZzsybnsrsbFb3() {
            this.head = new T_taxMLSbbZzsybnsrsbFb3Head();
        }

        public T_taxMLSbbZzsybnsrsbFb3Head head { get; set; }

        /// <summary>
        /// The item name mxxx is the same as in schedule 1, but the row type differs; in XML the
        /// two are told apart only by the enclosing sbbZzsybnsrsbFb3 element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb3Mxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb3Head {

        public T_taxMLSbbZzsybnsrsbFb3Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb3Mxxx {

        public long lc { get; set; }

        /// <summary>
        /// All six doubles are written even when 0, since none has a Specified flag.
        /// </summary>
        public double ysfwjshj { get; set; }

        public double qcye { get; set; }

        public double bqfse { get; set; }

        public double bqkkcje { get; set; }

        public double bqsjkcje { get; set; }

        public double qmye { get; set; }
    }
}
