/*
 * Maps a zhlyzysccpqddsryhmxbmxbGridVO element for XmlSerializer with six string members and five
 * doubles. Four of the doubles have a companion bool named after them plus Specified, which
 * XmlSerializer reads as an inclusion flag. The caller therefore decides, per value, whether each
 * of those four is written. The companions carry XmlIgnore so they never appear as elements
 * themselves.
 */
using System;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration
{
    /// <summary>
    /// 综合利用资源生产产品取得的收入优惠明细表_明细表 VO类
    /// </summary>
    [Serializable, XmlRoot("zhlyzysccpqddsryhmxbmxbGridVO")]
    public class ResourceTaxDetailRow
    {
        /// <summary>
        /// The string members are written verbatim with no format check, and null ones are omitted.
        /// </summary>
        [XmlElementAttribute(ElementName = "scdcpmc")]
        public string scdcpmc { get; set; }

        [XmlElementAttribute(ElementName = "zyzhlyrdzsqdsj")]
        public string zyzhlyrdzsqdsj { get; set; }

        [XmlElementAttribute(ElementName = "zyzhlyrdzsyxq")]
        public string zyzhlyrdzsyxq { get; set; }

        [XmlElementAttribute(ElementName = "zyzhlyrdzsyxqz")]
        public string zyzhlyrdzsyxqz { get; set; }

        [XmlElementAttribute(ElementName = "zyzhlyrdzsbh")]
        public string zyzhlyrdzsbh { get; set; }

        [XmlElementAttribute(ElementName = "syyhmllb")]
        public string syyhmllb { get; set; }

        /// <summary>
        /// This double has no Specified flag, so unlike the four doubles below it is always
        /// written, even as 0.
        /// </summary>
        [XmlElementAttribute(ElementName = "zhlydzy")]
        public double zhlydzy { get; set; }

        [XmlElementAttribute(ElementName = "zyzsccpclbl")]
        public double zyzsccpclbl { get; set; }
        /// <summary>
        /// Setting zyzsccpclbl does not set this flag. While the flag is false, the element is left
        /// out on write, so zyzsccpclbl = 0.5 with the flag false yields no element. On read, the
        /// serializer sets the flag to true when the element is present.
        /// </summary>
        [XmlIgnoreAttribute]
        public bool zyzsccpclblSpecified { get; set; }

        [XmlElementAttribute(ElementName = "yhmlgddbz")]
        public double yhmlgddbz { get; set; }
        [XmlIgnoreAttribute]
        public bool yhmlgddbzSpecified { get; set; }

        [XmlElementAttribute(ElementName = "fhtjcpqdsrze")]
        public double fhtjcpqdsrze { get; set; }
        [XmlIgnoreAttribute]
        public bool fhtjcpqdsrzeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "zhlyzyjjsr")]
        public double zhlyzyjjsr { get; set; }
        [XmlIgnoreAttribute]
        public bool zhlyzyjjsrSpecified { get; set; }
    }
}
