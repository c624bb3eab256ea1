/*
 * Maps a taxML root element holding one sbbZzsybnsrsbFb1 element: a head with publicHead, and a
 * body list of mxxx rows of double amounts keyed by a long lc. The root class is named
 * VatSchedule1Document, yet XmlRoot fixes its element name as taxML, so its output has the same
 * root as the other documents. The constructors create the head chain, and body stays null until
 * assigned.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._002 {

    /// <summary>The stored file 10104_002: schedule 1 (本期销售情况明细), lines 1 to 23.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class VatSchedule1Document {

        public VatSchedule1Document() {
            this.sbbZzsybnsrsbFb1 = new T_taxMLSbbZzsybnsrsbFb1();
        }

        public T_taxMLSbbZzsybnsrsbFb1 sbbZzsybnsrsbFb1 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb1 {

        public T_taxMLSbbZzsybnsrsbFb1() {
            this.head = new T_taxMLSbbZzsybnsrsbFb1Head();
        }

        public T_taxMLSbbZzsybnsrsbFb1Head head { get; set; }

        /// <summary>
        /// The wrapper element body holds one mxxx element per array entry; a null array omits
        /// body.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb1Mxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb1Head {

        public T_taxMLSbbZzsybnsrsbFb1Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb1Mxxx {

        public long lc { get; set; }

        /// <summary>
        /// None of the doubles from here down to hj and kch fields has a Specified flag, so each is
        /// always emitted, 0 included.
        /// </summary>
        public double kjzzszyfp_xse { get; set; }

        public double kjzzszyfp_xxe { get; set; }

        public double kjptfp_xse { get; set; }

        public double kjptfp_xxe { get; set; }

        public double wkjfp_xse { get; set; }

        public double wkjfp_xxe { get; set; }

        public double nsrjctz_xse { get; set; }

        public double nsrjctz_xxe { get; set; }

        public double hj_xse { get; set; }

        public double hj_xxe { get; set; }

        public double hj_jshj { get; set; }

        public double bqsjkcje { get; set; }

        public double kch_xse { get; set; }

        public double kch_xxe { get; set; }

        /// <summary>
        /// Written only when yzlSpecified is true: yzl = 5 with yzlSpecified left false produces no
        /// yzl element, and reading XML that contains yzl sets yzlSpecified to true.
        /// </summary>
        public double yzl { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yzlSpecified { get; set; }
    }
}
