using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._004 {

    /// <summary>The stored file 10403_004: 附表一(3) 事业单位、社会团体、民办非企业单位收入明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment3Document {

        public Attachment3Document() {
            this.sbbQysdsNdAFqySrmxb = new T_taxMLSbbQysdsNdAFqySrmxb();
        }

        public T_taxMLSbbQysdsNdAFqySrmxb sbbQysdsNdAFqySrmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAFqySrmxb {

        public T_taxMLSbbQysdsNdAFqySrmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new TotalIncomeSchedule();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public TotalIncomeSchedule body { get; set; }
    }
}
