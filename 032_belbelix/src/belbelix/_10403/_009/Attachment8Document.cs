using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._009 {

    /// <summary>The stored file 10403_009: 附表四 企业所得税弥补亏损明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment8Document {

        public Attachment8Document() {
            this.sbbQysdsNdAMbksmxb = new T_taxMLSbbQysdsNdAMbksmxb();
        }

        public T_taxMLSbbQysdsNdAMbksmxb sbbQysdsNdAMbksmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAMbksmxb {

        public T_taxMLSbbQysdsNdAMbksmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new sbbQysds2008NdAFb04();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public sbbQysds2008NdAFb04 body { get; set; }
    }
}
