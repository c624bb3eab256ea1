/*
 * Describes, for XmlSerializer, the XML of the A201030 sheet. A taxML root in the chinatax
 * dataspec namespace wraps one sbbQysds2018A201030 element, whose head carries the shared
 * sbbPublicHead and whose body is a flat list of amounts. Every nested class is an anonymous XML
 * type, so element names come from the property names and the long C# class names never appear in
 * the document.
 */
namespace belbelix._10435._004 {
    using System;
    using System.Xml.Serialization;

    /// <summary>A201030 减免所得税优惠明细表 (sbbQysds2018A201030): one amount per line, the ethnic-autonomy reduction kind and range.</summary>
    [Serializable]
    [XmlType("T_taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxMLSbbQysds2018A201030 sbbQysds2018A201030 { get; set; }

        /// <summary>
        /// version, name and cnName are written as attributes of the taxML root, not as child
        /// elements. The attribute argument renames the C# property Name to the lowercase name.
        /// </summary>
        [XmlAttribute]
        public T_taxMLVersion version { get; set; }

        [XmlAttribute("name")]
        public T_taxMLName Name { get; set; }

        [XmlAttribute]
        public T_taxMLCnName cnName { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A201030 {

        public T_taxMLSbbQysds2018A201030Head head { get; set; }

        public T_taxMLSbbQysds2018A201030Body body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A201030Head {

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>Lines 1-28 (…Lj), 28.1 (cswrfzddsfqy), 28.2 (qt2), 29 (jzmzlx, jzfd, mzzzdfqydffxbfLj) and 30 the total (hjLj).</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A201030Body {
        /// <summary>
        /// Every amount is a double with no matching Specified property, so XmlSerializer writes
        /// each one even when it is 0. A line left blank still appears in the XML, with the value
        /// 0.
        /// </summary>
        public double fhtjdxxwlqyjmqysdsLj { get; set; }
        public double zdfcgxjsqyjmLj { get; set; }
        public double jjtqpdxqxslgxjsqyjmLj { get; set; }
        public double szdqncxysLj { get; set; }
        public double dmqyzzkfLj { get; set; }
        public double bwmjcdlLj { get; set; }
        public double ewwmjcdljaswslLj { get; set; }
        public double bsyyjcdljaswslLj { get; set; }
        public double ewwmjcdlLj { get; set; }
        public double bsyyjcdlLj { get; set; }
        public double xkxyybsnmdjcdlscqyjmLj { get; set; }
        public double xkxylwnmhtzecgywlyLj { get; set; }
        public double xbjcdlsjqyLj { get; set; }
        public double gjghbjjcdljasslLj { get; set; }
        public double fhtjrjqyLj { get; set; }
        public double gjghbjnzdrjqyjasslLj { get; set; }
        public double fhtjjcdlfzcsqyLj { get; set; }
        public double fhtjjcdlzyclscqyLj { get; set; }
        public double jyxwhsydwLj { get; set; }
        public double fhtjsczpscryypLj { get; set; }
        public double jsxjxfwqyjaswslLj { get; set; }
        public double fwmycxfzsdjsxjxfwqyLj { get; set; }
        public double xbdqgllqyjaswLj { get; set; }
        public double xjkndqxbqyLj { get; set; }
        public double xjkstsjjkfqxbqyLj { get; set; }
        public double hqptqhgllqyLj { get; set; }
        public double bjdazwsszwhLj { get; set; }
        public double qt { get; set; }
        public double cswrfzddsfqy { get; set; }
        public double qt2 { get; set; }
        /// <summary>减征免征类型：1 减征，2 免征</summary>
        public string jzmzlx { get; set; }
        /// <summary>减征幅度（小数）</summary>
        public double jzfd { get; set; }
        public double mzzzdfqydffxbfLj { get; set; }
        /// <summary>
        /// hjLj is only a stored value. Nothing in these classes adds the other lines into it, so
        /// the code that fills the object has to set the total itself.
        /// </summary>
        public double hjLj { get; set; }
    }
}
