using System;
using System.Xml.Serialization;
using Tax.Returns.EnterpriseIncomeTax2008Annual;

namespace belbelix._10403_HSQJ {

    /// <summary>
    /// The annual settlement file (汇算清缴, taxML_Qysds2008Nd_..._V10.xml) that SetImportHSQJ reads into
    /// the sixteen sheets: the return (sbbQysds2008NdA, the same sections as the exported return) and the
    /// statistics part with the consolidated filing mode.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class slSbbtjQysds2008NdARequest {

        public slSbbtjQysds2008NdARequest() {
            this.sbbQysds2008NdA = new sbbQysds2008NdA();
            this.sbbQysds2008NdATjSzxxx = new slSbbtjQysds2008NdARequestSzxxx();
        }

        public sbbQysds2008NdA sbbQysds2008NdA { get; set; }

        public slSbbtjQysds2008NdARequestSzxxx sbbQysds2008NdATjSzxxx { get; set; }
    }

    /// <summary>汇总申报模式（hzsbms）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class slSbbtjQysds2008NdARequestSzxxx {

        public string hzsbms { get; set; }
    }
}
