/*
 * Serialization shape of 附列资料（一）: taxML, then sbbZzsybnsrsbFb1 with a head and a body, and the
 * body holds one sb_flzly block.
 */
using System.Xml.Serialization;

namespace belbelix._10101._002 {

    /// <summary>The stored file 10101_002: 附列资料（一）, lines 1 to 18 of sheet 1.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet002Document {
        public Sheet002Form sbbZzsybnsrsbFb1 { get; set; } = new Sheet002Form();
    }

    public class Sheet002Form {
        public sbbHead head { get; set; } = new sbbHead();
        /// <summary>
        /// Every level starts as a new object, so a fresh document serializes the whole chain down
        /// to sb_flzly.
        /// </summary>
        public Sheet002Body body { get; set; } = new Sheet002Body();
    }

    public class Sheet002Body {
        public VatAttachmentBody sb_flzly { get; set; } = new VatAttachmentBody();
    }
}
