using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._012 {

    /// <summary>The stored file 10403_012: 附表七 以公允价值计量资产纳税调整表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment11Document {

        public Attachment11Document() {
            this.sbbQysdsNdAGyjzNstzb = new T_taxMLSbbQysdsNdAGyjzNstzb();
        }

        public T_taxMLSbbQysdsNdAGyjzNstzb sbbQysdsNdAGyjzNstzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAGyjzNstzb {

        public T_taxMLSbbQysdsNdAGyjzNstzb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new sbbQysds2008NdAFb07();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public sbbQysds2008NdAFb07 body { get; set; }
    }
}
