using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._005 {

    /// <summary>The stored file 10403_005: 附表二(1) 成本费用明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment4Document {

        public Attachment4Document() {
            this.sbbQysdsNdACbfymxb = new T_taxMLSbbQysdsNdACbfymxb();
        }

        public T_taxMLSbbQysdsNdACbfymxb sbbQysdsNdACbfymxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdACbfymxb {

        public T_taxMLSbbQysdsNdACbfymxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new OperatingCostSchedule();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public OperatingCostSchedule body { get; set; }
    }
}
