using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._002 {

    /// <summary>The stored file 10403_002: 附表一(1) 收入明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment1Document {

        public Attachment1Document() {
            this.sbbQysdsNdASrmxb = new T_taxMLSbbQysdsNdASrmxb();
        }

        public T_taxMLSbbQysdsNdASrmxb sbbQysdsNdASrmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdASrmxb {

        public T_taxMLSbbQysdsNdASrmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new OperatingRevenueSchedule();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public OperatingRevenueSchedule body { get; set; }
    }
}
