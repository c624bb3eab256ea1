using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._007 {

    /// <summary>The stored file 10403_007: 附表二(3) 事业单位、社会团体、民办非企业单位支出明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment6Document {

        public Attachment6Document() {
            this.sbbQysdsNdAFqyZcmxb = new T_taxMLSbbQysdsNdAFqyZcmxb();
        }

        public T_taxMLSbbQysdsNdAFqyZcmxb sbbQysdsNdAFqyZcmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAFqyZcmxb {

        public T_taxMLSbbQysdsNdAFqyZcmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new AssetSheet();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public AssetSheet body { get; set; }
    }
}
