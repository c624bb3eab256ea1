/*
 * Describes the XML of sheet A107011 for XmlSerializer. The taxML root in the dataspec namespace
 * holds one Qysds2014NdAFbA107011 element, which holds a head wrapping the shared sbbPublicHead
 * and a body list of investee records. The constructors build the chain from the root down to
 * publicHead, and sbbPublicHead's own constructor adds sssq. A new root can therefore have its
 * period filled without null checks, while body starts null until a caller assigns it.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._026 {

    /// <summary>The sheet file caltavo_026: A107011 符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表, one record per investee of sheet 27.</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.Qysds2014NdAFbA107011 = new T_taxMLQysds2014NdAFbA107011();
        }

        public T_taxMLQysds2014NdAFbA107011 Qysds2014NdAFbA107011 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysds2014NdAFbA107011 {

        public T_taxMLQysds2014NdAFbA107011() {
            this.head = new T_taxMLQysds2014NdAFbA107011Head();
        }

        public T_taxMLQysds2014NdAFbA107011Head head { get; set; }

        /// <summary>
        /// Serialized as a body element with one A107011Mxxx child per array entry. With IsNullable
        /// false, a null entry writes nothing.
        /// </summary>
        [XmlArrayItem("A107011Mxxx", IsNullable = false)]
        public T_taxMLQysds2014NdAFbA107011A107011Mxxx[] body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysds2014NdAFbA107011Head {

        public T_taxMLQysds2014NdAFbA107011Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>一个被投资企业：名称、投资性质（0 直接投资、1 股票投资）、投资成本、投资比例、利润分配决定时间、依决定归属于本公司的股息红利、清算和撤回投资各项及合计。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysds2014NdAFbA107011A107011Mxxx {

        public string btzqymc { get; set; }

        public string tzxz { get; set; }

        /// <summary>
        /// The amount fields have no Specified flags, so each one is always written, and a zero
        /// goes out as 0.
        /// </summary>
        public double tzcb { get; set; }

        public double tzbl { get; set; }

        public string lrfpsj { get; set; }

        public double gxhltzsyje { get; set; }

        public double qssyzc { get; set; }

        public double wfplrxy { get; set; }

        public double qsYqrgxsd { get; set; }

        public double chtzzc { get; set; }

        public double jstzbl { get; set; }

        public double cstzcb { get; set; }

        public double cshtzcb { get; set; }

        public double chwfplrgj { get; set; }

        public double chYqrgxsd { get; set; }

        public double hj { get; set; }
    }
}
