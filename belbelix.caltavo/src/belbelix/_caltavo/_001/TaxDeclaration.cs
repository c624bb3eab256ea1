/*
 * Describes the XML that XmlSerializer writes or reads for the enterprise basic-information sheet.
 * The output is a taxML root holding one record element, whose head carries the public head and
 * whose body carries the company answers plus two optional lists: shareholders and outward
 * investments. Constructors build the head, body and answer record ahead of time, so a new
 * TaxDeclaration serializes a complete skeleton and callers can assign fields straight down the
 * chain without null checks. The two lists stay null until a caller assigns arrays.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._001 {

    /// <summary>
    /// The sheet file caltavo_001: A000000 企业基础信息表 as A000000SaveData fills it from sheet 2.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TaxDeclaration {

        /// <summary>
        /// Building the record here makes sbbQysds2014NdAJcxxb.body.qyjcxx reachable right after
        /// construction; setting any of these properties to null drops that element from the
        /// output.
        /// </summary>
        public TaxDeclaration() {
            this.sbbQysds2014NdAJcxxb = new T_taxMLSbbQysds2014NdAJcxxb();
        }

        public T_taxMLSbbQysds2014NdAJcxxb sbbQysds2014NdAJcxxb { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2014NdAJcxxb {

        public T_taxMLSbbQysds2014NdAJcxxb() {
            this.head = new T_taxMLSbbQysds2014NdAJcxxbHead();
            this.body = new T_taxMLSbbQysds2014NdAJcxxbBody();
        }

        public T_taxMLSbbQysds2014NdAJcxxbHead head { get; set; }

        public T_taxMLSbbQysds2014NdAJcxxbBody body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2014NdAJcxxbHead {

        public T_taxMLSbbQysds2014NdAJcxxbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>企业基础信息，主要股东（gdxx）及对外投资（dwtzxx）明细。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2014NdAJcxxbBody {

        public T_taxMLSbbQysds2014NdAJcxxbBody() {
            this.qyjcxx = new T_taxMLSbbQysds2014NdAJcxxbBodyQyjcxx();
        }

        public T_taxMLSbbQysds2014NdAJcxxbBodyQyjcxx qyjcxx { get; set; }

        /// <summary>
        /// Serialized as a gdxx wrapper with one gdMxxx element per array entry, in array order.
        /// While left null the wrapper is not written at all, whereas an empty array writes an
        /// empty gdxx element.
        /// </summary>
        [XmlArrayItem("gdMxxx", IsNullable = false)]
        public T_taxMLSbbQysds2014NdAJcxxbBodyGdmMxxx[] gdxx { get; set; }

        /// <summary>
        /// Same shape as gdxx: a dwtzxx wrapper of dwtzMxxx elements, omitted while null.
        /// </summary>
        [XmlArrayItem("dwtzMxxx", IsNullable = false)]
        public T_taxMLSbbQysds2014NdAJcxxbBodyDwtzMxxx[] dwtzxx { get; set; }
    }

    /// <summary>
    /// The answers of sheet 2: declaration type, summary-taxpayer type, capital, industry, headcount,
    /// assets, the yes/no questions and the accounting choices, as codes.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2014NdAJcxxbBodyQyjcxx {

        /// <summary>
        /// The code fields are strings, so any left null are simply not written, whereas the double
        /// fields in this record always appear, as 0 when unset.
        /// </summary>
        public string sblxDm { get; set; }

        public string hzNsqylxDm { get; set; }

        public string sffssfzc { get; set; }

        public double zczb { get; set; }

        public string hymxDm { get; set; }

        public double cyrs { get; set; }

        public double zcze { get; set; }

        public string jwzzkgJmqyBz { get; set; }

        public string csgjfxzJzhyBz { get; set; }

        public string zcjwgljyBz { get; set; }

        public string ssgslx { get; set; }

        public string sykjzdzeDm { get; set; }

        public string kjdacfd { get; set; }

        public string kjhsrjMc { get; set; }

        public string jzbwblx { get; set; }

        public string kjzcgjbhBz { get; set; }

        public string gdzczjffDm { get; set; }

        public string chcbjjffDm { get; set; }

        public string hzsshsffDm { get; set; }

        public string sdsjsffDm { get; set; }

        public string sshy { get; set; }
    }

    /// <summary>主要股东：名称、证件类型、证件号码、经济性质、投资比例、国籍（注册地址）。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2014NdAJcxxbBodyGdmMxxx {

        public string gdmc { get; set; }

        public string zjlxDm { get; set; }

        public string zjhm { get; set; }

        public string jjxz { get; set; }

        /// <summary>
        /// tzbl is a double taken as given; nothing here checks that the shareholders' ratios add
        /// up or fall within a range.
        /// </summary>
        public double tzbl { get; set; }

        public string zcdz { get; set; }
    }

    /// <summary>对外投资：被投资者名称、纳税人识别号、经济性质、投资比例、投资金额、注册地址。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2014NdAJcxxbBodyDwtzMxxx {

        public string btzzmc { get; set; }

        public string nsrsbh { get; set; }

        public string jjxz { get; set; }

        public double tzbl { get; set; }

        public double tzje { get; set; }

        public string zcdz { get; set; }
    }
}
