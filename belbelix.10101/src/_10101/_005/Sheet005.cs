/*
 * Serialization shape of the oil purchase, sale and stock sheet. Under taxML and sbbCpygxcqkmxb,
 * the body holds the product lines first, then one total line of the same type.
 */
using System.Xml.Serialization;

namespace belbelix._10101._005 {

    /// <summary>The stored file 10101_005: 成品油购销存情况明细表 (sheet 4), one line per oil product and the total.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet005Document {
        public Sheet005Form sbbCpygxcqkmxb { get; set; } = new Sheet005Form();
    }

    public class Sheet005Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet005Body body { get; set; } = new Sheet005Body();
    }

    public class Sheet005Body {
        /// <summary>
        /// XmlElement puts each line directly in body as a repeated lc element, with no wrapper; a
        /// null array writes no lc elements.
        /// </summary>
        [XmlElement("lc")]
        public Sheet005StockLine[] lc { get; set; }

        /// <summary>
        /// The total starts as a new object and is always written, even when there are no product
        /// lines.
        /// </summary>
        public Sheet005StockLine hj { get; set; } = new Sheet005StockLine();
    }

    /// <summary>
    /// 油品型号；期初库存、本期入库、本期出库（应税、非应税自用）、期末库存的数量与金额（作过、未作过 / 自用、代储）。
    /// </summary>
    public class Sheet005StockLine {
        public string ypxh { get; set; }
        public double qckczgSl { get; set; }
        public double qckcdcSl { get; set; }
        public double qckczgJe { get; set; }
        public double qckcdcJe { get; set; }
        public double bqrkzgSl { get; set; }
        public double bqrkdcSl { get; set; }
        public double bqrkzgJe { get; set; }
        public double bqrkdcJe { get; set; }
        /// <summary>
        /// Taxable outbound has a single quantity and amount pair, while non-taxable outbound has
        /// two pairs, zy and dc.
        /// </summary>
        public double bqckysSl { get; set; }
        public double bqckysJe { get; set; }
        public double bqckfyszySl { get; set; }
        public double bqckfysdcSl { get; set; }
        public double bqckfyszyJe { get; set; }
        public double bqckfysdcJe { get; set; }
        public double qmkczgSl { get; set; }
        public double qmkcdcSl { get; set; }
        public double qmkczgJe { get; set; }
        public double qmkcdcJe { get; set; }
    }
}
