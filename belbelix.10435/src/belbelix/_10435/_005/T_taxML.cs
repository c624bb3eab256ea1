/*
 * Describes, for XmlSerializer, the XML of the A202000 sheet. A taxML root holds one
 * sbbQysds2018A202000 element with a head and a body; the head has the shared public head plus a
 * private head, and the body pairs one head-office record with any number of branch records. All
 * nested types are anonymous, so only property names show up as element names.
 */
namespace belbelix._10435._005 {
    using System;
    using System.Xml.Serialization;

    /// <summary>A202000 企业所得税汇总纳税分支机构所得税分配表 (sbbQysds2018A202000): the head office and its branches.</summary>
    [Serializable]
    [XmlType("T_taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxMLSbbQysds2018A202000 sbbQysds2018A202000 { get; set; }

        [XmlAttribute]
        public T_taxMLVersion version { get; set; }

        [XmlAttribute("name")]
        public T_taxMLName Name { get; set; }

        [XmlAttribute]
        public T_taxMLCnName cnName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A202000 {

        public T_taxMLSbbQysds2018A202000Head head { get; set; }

        public T_taxMLSbbQysds2018A202000Body body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A202000Head {

        public sbbPublicHead publicHead { get; set; }

        /// <summary>
        /// The private head carries one text field next to the shared sbbPublicHead, which every
        /// sheet of the form reuses unchanged.
        /// </summary>
        public T_taxMLSbbQysds2018A202000HeadPrivateHead privateHead { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A202000HeadPrivateHead {

        /// <summary>会计主管</summary>
        public string kjzg { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A202000Body {

        public T_taxMLSbbQysds2018A202000BodyZjgxx zjgxx { get; set; }

        /// <summary>
        /// With XmlElement on an array, each branch is written as its own fzjgxx element directly
        /// inside body, with no wrapper element. A null or empty array writes no branch elements at
        /// all.
        /// </summary>
        [XmlElement("fzjgxx")]
        public T_taxMLSbbQysds2018A202000BodyFzjgxx[] fzjgxx { get; set; }
    }

    /// <summary>总机构：名称、识别号、应纳所得税额、总机构分摊、财政集中分配与分支机构分摊所得税额</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A202000BodyZjgxx {
        public string zjgnsrsbh { get; set; }
        public string zjgmc { get; set; }
        public double ynsdse { get; set; }
        public double zjgftsdse { get; set; }
        public double zjgczjzfpsdse { get; set; }
        public double fzjgftdsdse { get; set; }
    }

    /// <summary>分支机构：识别号、名称、收入、工资、资产总额、分配比例、分配所得税额</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A202000BodyFzjgxx {
        public string fzjgnsrsbh { get; set; }
        public string fzjgmc { get; set; }
        public double fzjgsrze { get; set; }
        public double fzjggzze { get; set; }
        public double fzjgzcze { get; set; }
        /// <summary>
        /// fpbl and fpse are separate doubles. These classes do not tie the allocated amount to the
        /// ratio, so the code that fills them must keep the two consistent.
        /// </summary>
        public double fpbl { get; set; }
        public double fpse { get; set; }
    }
}
