/*
 * Defines the XML shape of the taxML document for sbbQysds2015JdAFb2. The root holds one such
 * element: its head carries the shared sbbPublicHead plus hymxDm, and its body is an array of
 * gdzcjszjMx rows. The constructors create head and publicHead at once and start body as an empty
 * array, so a new root serializes with no rows until an array of rows is assigned.
 */
using System;
using System.Xml.Serialization;
using belbelix.Form10431Declaration;

namespace belbelix._zensanex._003 {

    /// <summary>
    /// The stored file of 附表2 固定资产加速折旧（扣除）明细表: the head (taxpayer, period, industry)
    /// and one gdzcjszjMx per line of the sheet's area gdzcjszj, as gdzcjszj005SaveData fills them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbQysds2015JdAFb2 = new T_taxMLSbbQysds2015JdAFb2();
        }

        public T_taxMLSbbQysds2015JdAFb2 sbbQysds2015JdAFb2 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysds2015JdAFb2 {

        public T_taxMLSbbQysds2015JdAFb2() {
            this.head = new T_taxMLSbbQysds2015JdAFb2Head();
            // An empty array, unlike null, can be read with Length or foreach before rows are set.
            // Arrays cannot grow, so adding rows means assigning a new array.
            this.body = new T_taxMLSbbQysds2015JdAFb2GdzcjszjMx[0];
        }

        public T_taxMLSbbQysds2015JdAFb2Head head { get; set; }

        /// <summary>
        /// Each array entry is written as a gdzcjszjMx child inside the body element, rather than
        /// under the class name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("gdzcjszjMx", IsNullable = false)]
        public T_taxMLSbbQysds2015JdAFb2GdzcjszjMx[] body { get; set; }
    }

    /// <summary>公共表头与行业明细代码（补充申报不传）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysds2015JdAFb2Head {

        public T_taxMLSbbQysds2015JdAFb2Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }

        /// <summary>
        /// A string left null is left out of the output, so hymxDm appears only when it is set.
        /// </summary>
        public string hymxDm { get; set; }
    }

    /// <summary>
    /// 一行：序号、项目名称，房屋建筑物与机器设备和其他固定资产的原值、本期与累计折旧（扣除）额，合计的原值、
    /// 本期与累计的会计折旧、正常折旧、加速折旧、纳税调整和加速折旧优惠统计额。
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysds2015JdAFb2GdzcjszjMx {

        /// <summary>
        /// Only the two strings can be null and so omitted. The double amounts below have no null
        /// state, so an unset amount is written as 0.
        /// </summary>
        public string ewbhxh { get; set; }

        public string hmc { get; set; }

        public double fwjzwyz { get; set; }

        public double fwjzwbqzjkce { get; set; }

        public double fwjzwljzjkce { get; set; }

        public double jqsbhqtgdzcyz { get; set; }

        public double jqsbhqtgdzcbqzjkce { get; set; }

        public double jqsbhqtgdzcljzjkce { get; set; }

        public double hjyz { get; set; }

        public double hjkjzjebqzje { get; set; }

        public double hjzczjebqzje { get; set; }

        public double hjbqzjkcebqzje { get; set; }

        public double hjnstzebqzje { get; set; }

        public double hjjszjyhtjebqzje { get; set; }

        public double hjkjzjeljzjkce { get; set; }

        public double hjzczjeljzjkce { get; set; }

        public double hjbqzjkceljzjkce { get; set; }

        public double hjnstzeljzjkce { get; set; }

        public double hjjszjyhtjeljzjkce { get; set; }
    }
}
