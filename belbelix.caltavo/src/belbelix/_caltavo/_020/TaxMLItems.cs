/*
 * Defines the XML shape of one asset-loss row. The three subclasses add no members, so each
 * serializes exactly the same eight elements and differs only as a separate CLR type for callers
 * to use.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._020 {

    /// <summary>一行资产损失：项目类型（1 货币资产、2 非货币资产、3 投资、4 其他）、项目名称、账载金额、处置收入、赔偿收入、计税基础、税收金额、纳税调整金额。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TaxMLHbzcssItem {

        /// <summary>
        /// xmlx is a string code, so a null one is omitted, while the six amounts are doubles and
        /// always written.
        /// </summary>
        public string xmlx { get; set; }

        public string xmmc { get; set; }

        public double zzje { get; set; }

        public double czsr { get; set; }

        public double pcsr { get; set; }

        public double jsjc { get; set; }

        public double ssje { get; set; }

        public double nstzje { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TaxMLFhbzcssItem : TaxMLHbzcssItem {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TaxMLTzssItem : TaxMLHbzcssItem {
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TaxMLQtItem : TaxMLHbzcssItem {
    }
}
