/*
 * Maps the enterprise-restructuring schedule to XML for XmlSerializer: a taxML root holding one
 * record element with a head and a body array of column records. The constructor does not build
 * the body, so a caller must assign an array of records, one per amount column, before
 * serializing; until then no body element is written.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._021 {

    /// <summary>The sheet file caltavo_021: A105100 企业重组纳税调整明细表, one record per amount column of sheet 22.</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TaxDocument {

        public TaxDocument() {
            this.sbbQysdsNdA2014FBA105100 = new T_taxMLSbbQysdsNdA2014FBA105100();
        }

        public T_taxMLSbbQysdsNdA2014FBA105100 sbbQysdsNdA2014FBA105100 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105100 {

        public T_taxMLSbbQysdsNdA2014FBA105100() {
            this.head = new T_taxMLSbbQysdsNdA2014FBA105100Head();
        }

        public T_taxMLSbbQysdsNdA2014FBA105100Head head { get; set; }

        /// <summary>
        /// Written as a body element wrapping one FBA105100MXxx per array entry, in array order;
        /// seven records tagged sbbl 01 to 07 give seven children. The serializer neither sorts nor
        /// deduplicates them by sbbl.
        /// </summary>
        [XmlArrayItem("FBA105100MXxx", IsNullable = false)]
        public T_taxMLSbbQysdsNdA2014FBA105100FBA105100MXxx[] body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105100Head {

        public T_taxMLSbbQysdsNdA2014FBA105100Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>一栏（sbbl 01 至 07：一般性税务处理的账载金额、税收金额、纳税调整金额，特殊性税务处理的同三栏，纳税调整金额）：第1至14行债务重组、股权收购、资产收购、企业合并、企业分立、其他及合计的金额。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105100FBA105100MXxx {

        /// <summary>
        /// sbbl is the only string field, so a record without it is written without a column tag,
        /// while the fourteen amounts always appear.
        /// </summary>
        public string sbbl { get; set; }

        public double zwcz { get; set; }

        public double zwczFhbxzcqczw { get; set; }

        public double zwczZzg { get; set; }

        public double gqsg { get; set; }

        public double gqsgSjkjczgqsg { get; set; }

        public double zcsg { get; set; }

        public double zcsgSjkjczzcsg { get; set; }

        public double qyhb { get; set; }

        public double qyhbTykzxqy { get; set; }

        public double qyhbFtykzxqy { get; set; }

        public double qyfz { get; set; }

        public double qt { get; set; }

        public double qtFhbxzcdwtz { get; set; }

        /// <summary>
        /// hj is stored as given; nothing here sums the rows into it.
        /// </summary>
        public double hj { get; set; }
    }
}
