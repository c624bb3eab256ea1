/*
 * Maps the vehicle code list for XmlSerializer. Head and body start non-null, and each code line
 * is a repeated clsbdmqd element of three strings. Because the sequence number xh is one of those
 * strings, sorting by xh would put "10" before "2".
 */
using System.Xml.Serialization;

namespace belbelix._10101._016 {

    /// <summary>The stored file 10101_016: 车辆识别代码清单 (sheet 15), one line per vehicle.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet016Document {
        public Sheet016Form sbbClsbdmqd { get; set; } = new Sheet016Form();
    }

    public class Sheet016Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet016Body body { get; set; } = new Sheet016Body();
    }

    public class Sheet016Body {
        [XmlElement("clsbdmqd")]
        public Sheet016CodeLine[] clsbdmqds { get; set; }
    }

    /// <summary>序号、产品型号、车架号码或车辆识别代码。</summary>
    public class Sheet016CodeLine {
        public string xh { get; set; }
        public string cpxh { get; set; }
        public string cjhmhjdclsbm { get; set; }
    }
}
