/*
 * Serialization shape of the main table. A taxML root in the chinatax dataspec namespace holds an
 * sbbZzsybnsrsb element, which holds a head and a body of amount lines; the head combines the
 * shared sbbHead fields with this table's privateHead.
 */
using System.Xml.Serialization;

namespace belbelix._10101._001 {

    /// <summary>The stored file 10101_001: the main table (增值税纳税申报表), lines 1 to 38 of sheet 0.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet001Document {
        public Sheet001Form sbbZzsybnsrsb { get; set; } = new Sheet001Form();
    }

    public class Sheet001Form {
        public Sheet001Head head { get; set; } = new Sheet001Head();

        /// <summary>
        /// Written as a body element with one jexx per line; a null array writes no body element.
        /// </summary>
        [XmlArrayItem("jexx", IsNullable = false)]
        public AmountDetail[] body { get; set; }
    }

    public class Sheet001Head : sbbHead {
        public Sheet001PrivateHead privateHead { get; set; } = new Sheet001PrivateHead();
    }

    /// <summary>法定代表人、经办人、代理申报中介机构及其经办人、代理申报日期、所属行业明细代码。</summary>
    public class Sheet001PrivateHead {
        public string fddbr { get; set; }
        public string jbr { get; set; }
        public string dlsbZjjg { get; set; }
        public string dlsbZjjgJbr { get; set; }
        public string dlsbZjjgJbrZyzjhm { get; set; }
        public string dlSbrq { get; set; }
        public string hymxDm { get; set; }
    }
}
