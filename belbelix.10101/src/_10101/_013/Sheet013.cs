/*
 * Maps the dealer sales sheet for XmlSerializer. The form's head and body start non-null, the body
 * lists its lines as repeated mxxx elements with no wrapper, and a separate hjxx element carries
 * the total.
 */
using System.Xml.Serialization;

namespace belbelix._10101._013 {

    /// <summary>The stored file 10101_013: 机动车辆经销企业销售明细表 (sheet 12), one line per vehicle.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet013Document {
        public Sheet013Form sbbJdcljxqyxsmxb { get; set; } = new Sheet013Form();
    }

    public class Sheet013Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet013Body body { get; set; } = new Sheet013Body();
    }

    public class Sheet013Body {
        [XmlElement("mxxx")]
        public Sheet013ProcessingLine[] cljxqymxxxs { get; set; }

        public VehicleSalesTotal hjxx { get; set; } = new VehicleSalesTotal();
    }
}
