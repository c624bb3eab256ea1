/*
 * Serialization shape of 附列资料（二）. Under taxML and sbbZzsybnsrsbFb2, the body holds four arrays of
 * lines, one per block of the sheet, and each line is keyed by its line number lc. Unlike in the
 * older DZSBB file, counts are long and amounts are double.
 */
using System.Xml.Serialization;

namespace belbelix._10101._003 {

    /// <summary>
    /// The stored file 10101_003: 附列资料（二）, sheet 2: the deducted input tax (lines 1 to 12), the input
    /// tax transferred out (13 to 21), the input tax still to deduct (22 to 34) and the others (35 to 38).
    /// </summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet003Document {
        public Sheet003Form sbbZzsybnsrsbFb2 { get; set; } = new Sheet003Form();
    }

    public class Sheet003Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet003Body body { get; set; } = new Sheet003Body();
    }

    public class Sheet003Body {
        /// <summary>
        /// All four blocks use the item name mx, so only the wrapper element tells them apart. A
        /// null array writes no wrapper.
        /// </summary>
        [XmlArrayItem("mx", IsNullable = false)]
        public Sheet003DeductionLine[] sbdkdjXse { get; set; }

        [XmlArrayItem("mx", IsNullable = false)]
        public Sheet003TaxBaseLine[] jxseZce { get; set; }

        [XmlArrayItem("mx", IsNullable = false)]
        public Sheet003DeductibleLine[] ddkJxse { get; set; }

        [XmlArrayItem("mx", IsNullable = false)]
        public Sheet003OtherLine[] qt { get; set; }
    }

    /// <summary>申报抵扣的进项税额：栏次、份数、金额、税额。</summary>
    public class Sheet003DeductionLine {
        /// <summary>
        /// Because these are numeric types rather than strings, an empty or non-numeric lc, fs, je
        /// or se element makes XmlSerializer fail.
        /// </summary>
        public long lc { get; set; }
        public long fs { get; set; }
        public double je { get; set; }
        public double se { get; set; }
    }

    /// <summary>进项税额转出额：栏次、税额。</summary>
    public class Sheet003TaxBaseLine {
        /// <summary>
        /// Lines of the transfer-out block carry only a tax amount, with no count and no amount.
        /// </summary>
        public long lc { get; set; }
        public double se { get; set; }
    }

    /// <summary>待抵扣进项税额：栏次、份数、金额、税额。</summary>
    public class Sheet003DeductibleLine {
        public long lc { get; set; }
        public long fs { get; set; }
        public double je { get; set; }
        public double se { get; set; }
    }

    /// <summary>其他：栏次、份数、金额、税额。</summary>
    public class Sheet003OtherLine {
        public long lc { get; set; }
        public long fs { get; set; }
        public double je { get; set; }
        public double se { get; set; }
    }
}
