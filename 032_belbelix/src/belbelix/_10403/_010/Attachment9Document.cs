using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._010 {

    /// <summary>The stored file 10403_010: 附表五 税收优惠明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment9Document {

        public Attachment9Document() {
            this.sbbQysdsNdASsyhmxb = new T_taxMLSbbQysdsNdASsyhmxb();
        }

        public T_taxMLSbbQysdsNdASsyhmxb sbbQysdsNdASsyhmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdASsyhmxb {

        public T_taxMLSbbQysdsNdASsyhmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new sbbQysds2008NdAFb05();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public sbbQysds2008NdAFb05 body { get; set; }
    }
}
