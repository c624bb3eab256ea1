using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._006 {

    /// <summary>The stored file 10403_006: 附表二(2) 金融企业成本费用明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment5Document {

        public Attachment5Document() {
            this.sbbQysdsNdAJrqyCbmxb = new T_taxMLSbbQysdsNdAJrqyCbmxb();
        }

        public T_taxMLSbbQysdsNdAJrqyCbmxb sbbQysdsNdAJrqyCbmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAJrqyCbmxb {

        public T_taxMLSbbQysdsNdAJrqyCbmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new CostDeductionSchedule();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public CostDeductionSchedule body { get; set; }
    }
}
