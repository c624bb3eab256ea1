using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._013 {

    /// <summary>The stored file 10403_013: 附表八 广告费和业务宣传费跨年度纳税调整表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment12Document {

        public Attachment12Document() {
            this.sbbQysdsNdAGkxcNstzb = new T_taxMLSbbQysdsNdAGkxcNstzb();
        }

        public T_taxMLSbbQysdsNdAGkxcNstzb sbbQysdsNdAGkxcNstzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAGkxcNstzb {

        public T_taxMLSbbQysdsNdAGkxcNstzb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new sbbQysds2008NdAFb08();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public sbbQysds2008NdAFb08 body { get; set; }
    }
}
