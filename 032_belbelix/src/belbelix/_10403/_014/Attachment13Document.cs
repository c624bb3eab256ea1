using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._014 {

    /// <summary>The stored file 10403_014: 附表九 资产折旧、摊销纳税调整明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment13Document {

        public Attachment13Document() {
            this.sbbQysdsNdAZczjTzmxb = new T_taxMLSbbQysdsNdAZczjTzmxb();
        }

        public T_taxMLSbbQysdsNdAZczjTzmxb sbbQysdsNdAZczjTzmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAZczjTzmxb {

        public T_taxMLSbbQysdsNdAZczjTzmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new sbbQysds2008NdAFb09();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public sbbQysds2008NdAFb09 body { get; set; }
    }
}
