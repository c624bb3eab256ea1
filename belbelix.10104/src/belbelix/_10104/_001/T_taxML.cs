/*
 * Describes, through XmlSerializer attributes, the XML shape of a taxML document whose root holds
 * one sbbZzsybnsrsb element with a head and a body list of jexx rows, all in the chinatax dataspec
 * namespace. The constructors build the head chain down to publicHead and privateHead, so a new
 * T_taxML serializes with a head at once. The body array stays null until a caller assigns one.
 * Reading XML runs the same constructors first and then sets each property whose element is
 * present.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._001 {

    /// <summary>The stored file 10104_001: the main table, lines 1 to 38 with the general and the immediate-refund columns (this month, year to date).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbZzsybnsrsb = new T_taxMLSbbZzsybnsrsb();
        }

        public T_taxMLSbbZzsybnsrsb sbbZzsybnsrsb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsb {

        public T_taxMLSbbZzsybnsrsb() {
            this.head = new T_taxMLSbbZzsybnsrsbHead();
        }

        public T_taxMLSbbZzsybnsrsbHead head { get; set; }

        /// <summary>
        /// The array serializes as a body wrapper element with one jexx child per item; a null
        /// array leaves the body element out entirely, and reading XML without it leaves body null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("jexx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrsbJexx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHead {

        public T_taxMLSbbZzsybnsrsbHead() {
            this.publicHead = new sbbPublicHead();
            // Only this head builds a privateHead; every other head in these documents carries
            // publicHead alone.
            this.privateHead = new T_taxMLSbbZzsybnsrsbHeadPrivateHead();
        }

        public sbbPublicHead publicHead { get; set; }

        public T_taxMLSbbZzsybnsrsbHeadPrivateHead privateHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbHeadPrivateHead {

        /// <summary>
        /// String properties left null are not written, so each private head element appears only
        /// once it is given a value.
        /// </summary>
        public string fddbr { get; set; }

        public string jbr { get; set; }

        public string dlsbZjjg { get; set; }

        public string dlsbZjjgJbr { get; set; }

        public string dlsbZjjgJbrZyzjhm { get; set; }

        public string dlSbrq { get; set; }

        public string hymxDm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrsbJexx {

        /// <summary>
        /// Value-type members have no Specified companion, so lc and each double are always
        /// written, an unset one as 0.
        /// </summary>
        public long lc { get; set; }

        public double ybbys { get; set; }

        public double ybbnlj { get; set; }

        public double jzjtbys { get; set; }

        public double jzjtbnlj { get; set; }
    }
}
