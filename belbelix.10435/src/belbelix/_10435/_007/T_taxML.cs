/*
 * Describes, for XmlSerializer, the XML of the deferred-tax filing for technology results invested
 * as equity. The taxML root holds one sbbQysds2018Adynsba element with the shared public head and
 * a body that wraps one jscgdymxxx per result.
 */
namespace belbelix._10435._007 {
    using System;
    using System.Xml.Serialization;

    /// <summary>技术成果投资入股企业所得税递延纳税备案表 (sbbQysds2018Adynsba): one row (jscgdymxxx) per technology result.</summary>
    [Serializable]
    [XmlType("T_taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxMLSbbQysds2018Adynsba sbbQysds2018Adynsba { get; set; }

        [XmlAttribute]
        public T_taxMLVersion version { get; set; }

        [XmlAttribute("name")]
        public T_taxMLName Name { get; set; }

        [XmlAttribute]
        public T_taxMLCnName cnName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018Adynsba {

        public T_taxMLSbbQysds2018AdynsbaHead head { get; set; }

        /// <summary>
        /// body is a wrapper element with one jscgdymxxx child per array entry. The item classes
        /// are anonymous, so only these element names appear.
        /// </summary>
        [XmlArray("body")]
        [XmlArrayItem("jscgdymxxx", IsNullable = false)]
        public T_taxMLSbbQysds2018AdynsbaJscgdymxxx[] body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018AdynsbaHead {

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>技术成果名称、类型、编号、公允价值、计税基础、取得股权时间、递延所得、被投资企业、税务机关、是否关联企业、备注</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018AdynsbaJscgdymxxx {
        public string jscgmc { get; set; }
        public string jscglx { get; set; }
        public string jscgbh { get; set; }
        public double gyjz { get; set; }
        public double jsjc { get; set; }
        /// <summary>
        /// gqqdsj and sfwglqy are strings, so the date format and the yes/no code are whatever the
        /// filling code supplies.
        /// </summary>
        public string gqqdsj { get; set; }
        public double dysd { get; set; }
        public string btzqymc { get; set; }
        public string btznsrsbh { get; set; }
        public string swjgmc { get; set; }
        public string sfwglqy { get; set; }
        public string bz { get; set; }
    }
}
