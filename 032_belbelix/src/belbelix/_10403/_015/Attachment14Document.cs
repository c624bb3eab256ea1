using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._015 {

    /// <summary>The stored file 10403_015: 附表十 资产减值准备项目调整明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment14Document {

        public Attachment14Document() {
            this.sbbQysdsNdAZcjzTzmxb = new T_taxMLSbbQysdsNdAZcjzTzmxb();
        }

        public T_taxMLSbbQysdsNdAZcjzTzmxb sbbQysdsNdAZcjzTzmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAZcjzTzmxb {

        public T_taxMLSbbQysdsNdAZcjzTzmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new sbbQysds2008NdAFb10();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public sbbQysds2008NdAFb10 body { get; set; }
    }
}
