/*
 * Maps sheet A107012 onto taxML XML for XmlSerializer. The root holds Qysds2014NdAFbA107012, whose
 * head wraps the shared sbbPublicHead and whose body lists one A107012Mxxx element per product.
 * Construction fills head and publicHead, and sssq through sbbPublicHead, but leaves body null
 * until a caller assigns the array.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._027 {

    /// <summary>The sheet file caltavo_027: A107012 综合利用资源生产产品取得的收入优惠明细表, one record per product of sheet 28.</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.Qysds2014NdAFbA107012 = new T_taxMLQysds2014NdAFbA107012();
        }

        public T_taxMLQysds2014NdAFbA107012 Qysds2014NdAFbA107012 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysds2014NdAFbA107012 {

        public T_taxMLQysds2014NdAFbA107012() {
            this.head = new T_taxMLQysds2014NdAFbA107012Head();
        }

        public T_taxMLQysds2014NdAFbA107012Head head { get; set; }

        /// <summary>
        /// Each array entry becomes one A107012Mxxx element inside a body wrapper, and a null entry
        /// is skipped because IsNullable is false.
        /// </summary>
        [XmlArrayItem("A107012Mxxx", IsNullable = false)]
        public T_taxMLQysds2014NdAFbA107012A107012Mxxx[] body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysds2014NdAFbA107012Head {

        public T_taxMLQysds2014NdAFbA107012Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>一种产品：名称、资格证书取得时间、有效期（起|止）、证书编号、目录类别、主要原料、原料占比、目录规定标准、收入总额、减计收入。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLQysds2014NdAFbA107012A107012Mxxx {

        public string cpmc { get; set; }

        /// <summary>
        /// Dates travel as plain strings, and nothing here checks their format.
        /// </summary>
        public string zsqdsj { get; set; }

        public string zsyxqZ { get; set; }

        public string zsbh { get; set; }

        public string yhmlLb { get; set; }

        public string zhlyzymc { get; set; }

        /// <summary>
        /// zybl, srze and jjsr are doubles without Specified flags, so each is written even when it
        /// is zero.
        /// </summary>
        public double zybl { get; set; }

        public string gdbz { get; set; }

        public double srze { get; set; }

        public double jjsr { get; set; }
    }
}
