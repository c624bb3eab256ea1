/*
 * Maps one XML message with root taxML in the tax data namespace onto objects for XmlSerializer.
 * The root holds one sbbZzsybnsrsbFb5 element, which holds a head carrying the shared
 * sbbPublicHead and a body of mxxx rows. The constructors build the head chain down to publicHead,
 * so a new root serializes with its head in place. The body array stays null until rows are
 * assigned.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._031 {

    /// <summary>The file 10104_031: schedule 5 (不动产分期抵扣计算表), read into the filing message.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class ImportBdcfQdkjsbRoot {

        public ImportBdcfQdkjsbRoot() {
            this.sbbZzsybnsrsbFb5 = new T_taxMLSbbZzsybnsrsbFb5();
        }

        public T_taxMLSbbZzsybnsrsbFb5 sbbZzsybnsrsbFb5 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb5 {

        public T_taxMLSbbZzsybnsrsbFb5() {
            this.head = new T_taxMLSbbZzsybnsrsbFb5Head();
        }

        public T_taxMLSbbZzsybnsrsbFb5Head head { get; set; }

        /// <summary>
        /// body is written as a body element that wraps one mxxx element per array entry. When the
        /// array is null, no body element is written, and reading a message without one leaves body
        /// null, so readers must check for it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbFb5Mxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb5Head {

        public T_taxMLSbbZzsybnsrsbFb5Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbFb5Mxxx {

        public string ewbhxh { get; set; }

        public double qcye { get; set; }

        public double bqfse { get; set; }

        public double bqydjse { get; set; }

        public double bqsjdjse { get; set; }

        public double bqsjdjse1 { get; set; }

        public double qmye { get; set; }
    }
}
