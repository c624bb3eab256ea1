/*
 * Maps the A201020 sheet for XmlSerializer as a head (shared public head plus hymxDm) and an array
 * of rows. No constructors exist here, so head, publicHead and body stay null until set, and null
 * members are left out of the XML.
 */
namespace belbelix._10435._003 {
    using System;
    using System.Xml.Serialization;

    /// <summary>A201020 固定资产加速折旧(扣除)优惠明细表: the head and one row (gdzcjszjMx) per line 1-5.</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A201020 {

        public T_taxMLSbbQysds2018A201020Head head { get; set; }

        /// <summary>
        /// XmlArray together with XmlArrayItem wraps the rows in a single body element, with one
        /// gdzcjszjMx element per row; an empty array still writes an empty body, and a null one
        /// writes none.
        /// </summary>
        [XmlArray("body")]
        [XmlArrayItem("gdzcjszjMx", IsNullable = false)]
        public T_taxMLSbbQysds2018A201020GdzcjszjMx[] body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A201020Head {

        /// <summary>
        /// sbbPublicHead resolves to belbelix._10435.sbbPublicHead through the enclosing namespace.
        /// </summary>
        public sbbPublicHead publicHead { get; set; }

        /// <summary>行业明细代码</summary>
        public string hymxDm { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018A201020GdzcjszjMx {

        /// <summary>行次</summary>
        public string ewbhxh { get; set; }

        /// <summary>项目</summary>
        public string hmc { get; set; }

        /// <summary>资产原值</summary>
        public double zcyz { get; set; }

        /// <summary>账载折旧金额</summary>
        public double zzzjjeLj { get; set; }

        /// <summary>按照税收一般规定计算的折旧金额</summary>
        public double azssybgdjsdzjjeLj { get; set; }

        /// <summary>享受加速折旧优惠计算的折旧金额</summary>
        public double xsjszjyhjsdzjjeLj { get; set; }

        /// <summary>纳税调减金额</summary>
        public double nstjjeLj { get; set; }

        /// <summary>享受加速折旧优惠金额</summary>
        public double xsjszjyhjeLj { get; set; }
    }
}
