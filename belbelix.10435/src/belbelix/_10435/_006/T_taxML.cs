/*
 * Describes, for XmlSerializer, the XML of the report on resident enterprises holding shares in
 * foreign enterprises. The taxML root holds one sbbQysdsCgwgqybgb element. Its head carries the
 * shared public head and a private head with the handler's name and phone, and its body is a
 * wrapped list with one cgwgqyBgbxx per foreign enterprise. Each foreign-enterprise record carries
 * four repeating detail groups: other shareholders, resident individuals serving as officers or
 * directors, share acquisitions and share disposals. Each detail group adds a wrapper element
 * around its record, so one shareholder is written as qtgdxx containing qtgd.
 */
namespace belbelix._10435._006 {
    using System;
    using System.Xml.Serialization;

    /// <summary>居民企业参股外国企业信息报告表 (sbbQysdsCgwgqybgb): one report (cgwgqyBgbxx) per foreign enterprise sheet.</summary>
    [Serializable]
    [XmlType("T_taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxMLSbbQysdsCgwgqybgb sbbQysdsCgwgqybgb { get; set; }

        [XmlAttribute]
        public T_taxMLVersion version { get; set; }

        [XmlAttribute("name")]
        public T_taxMLName Name { get; set; }

        [XmlAttribute]
        public T_taxMLCnName cnName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgb {

        public T_taxMLSbbQysdsCgwgqybgbHead head { get; set; }

        /// <summary>
        /// XmlArray together with XmlArrayItem produces a body element that wraps one cgwgqyBgbxx
        /// element per array entry. The other sheets' classes use XmlElement instead, which writes
        /// items with no wrapper.
        /// </summary>
        [XmlArray("body")]
        [XmlArrayItem("cgwgqyBgbxx", IsNullable = false)]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx[] body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbHead {

        public sbbPublicHead publicHead { get; set; }

        public T_taxMLSbbQysdsCgwgqybgbHeadPrivateHead privateHead { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbHeadPrivateHead {

        /// <summary>经办人姓名</summary>
        public string jbrmc { get; set; }

        /// <summary>经办人联系电话</summary>
        public string jbrdh { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx {

        /// <summary>
        /// This one-property class adds the cgwgqyBgb level inside each cgwgqyBgbxx item. Without
        /// it, the XML would lose that level.
        /// </summary>
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgb cgwgqyBgb { get; set; }
    }

    /// <summary>外国企业：中外文名称与成立地、所在国纳税识别号、主营业务类型、报告人持股比例，及四个明细区</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgb {
        /// <summary>
        /// The text fields carry no XmlAttribute, so each becomes a child element. A null string is
        /// left out of the output rather than written empty.
        /// </summary>
        public string wgqymc { get; set; }
        public string wgqywwmc { get; set; }
        public string nsrsbhSzg { get; set; }
        public string cld { get; set; }
        public string wwcld { get; set; }
        public string zyywlx { get; set; }
        public double cgblBgr { get; set; }

        /// <summary>
        /// The four detail arrays use XmlElement, so each entry is a repeated element directly
        /// inside cgwgqyBgb with no wrapper. A null array writes nothing for that group.
        /// </summary>
        [XmlElement("qtgdxx")]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx[] qtgdxx { get; set; }

        [XmlElement("drggdsxx")]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx[] drggdsxx { get; set; }

        [XmlElement("sgwggfxx")]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx[] sgwggfxx { get; set; }

        [XmlElement("czwggfxx")]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx[] czwggfxx { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx {

        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxxQtgd qtgd { get; set; }
    }

    /// <summary>持有外国企业10%以上股份的其他股东</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxxQtgd {
        public string gdmc { get; set; }
        public string gdwwmc { get; set; }
        public string jzdCld { get; set; }
        public string wwJzdCld { get; set; }
        public string cglx { get; set; }
        public double cgbl { get; set; }
        /// <summary>
        /// Dates such as qsrq are strings, so XmlSerializer writes them exactly as set. These
        /// classes enforce no date format.
        /// </summary>
        public string qsrq { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx {

        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxxDrggds drggds { get; set; }
    }

    /// <summary>中国居民个人担任外国企业高管或董事</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxxDrggds {
        public string zgjmXm { get; set; }
        public string zgjnCzd { get; set; }
        public string sfzjlx { get; set; }
        public string sfsbh { get; set; }
        public string zw { get; set; }
        /// <summary>
        /// rzrqQ and rzrqZ are plain strings like the other dates. Either can be left null, which
        /// omits that element from the output.
        /// </summary>
        public string rzrqQ { get; set; }
        public string rzrqZ { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx {

        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxxSgwggf sgwggf { get; set; }
    }

    /// <summary>中国居民个人投资者收购外国企业股份</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxxSgwggf {
        public string gflxBsg { get; set; }
        public string jyrq { get; set; }
        public string sgfs { get; set; }
        public double cgfeSgq { get; set; }
        public double cgfeSgh { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx {

        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxxCzwggf czwggf { get; set; }
    }

    /// <summary>中国居民个人投资者处置外国企业股份</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxxCzwggf {
        public string gflxBcz { get; set; }
        public string czrq { get; set; }
        public string czfs { get; set; }
        public double cgfeCzq { get; set; }
        public double cgfeCzh { get; set; }
    }
}
