using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._001 {

    /// <summary>The stored file 10403_001: 主表（企业所得税年度纳税申报表A类） as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class MainFormDocument {

        public MainFormDocument() {
            this.sbbQysdsNdAZb = new T_taxMLSbbQysdsNdAZb();
        }

        public T_taxMLSbbQysdsNdAZb sbbQysdsNdAZb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAZbHeadPrivateHead {

        public string fddbr { get; set; }

        public string jbr { get; set; }

        public string hzsbms { get; set; }

        public string qylx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAZbHead {

        public T_taxMLSbbQysdsNdAZbHead() {
            this.privateHead = new T_taxMLSbbQysdsNdAZbHeadPrivateHead();
            this.publicHead = new sbbPublicHead();
        }

        public T_taxMLSbbQysdsNdAZbHeadPrivateHead privateHead { get; set; }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAZbBodyZbFlzl {

        public double yqndDjsdseBnDje { get; set; }

        public double snYjwjBnRksdse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAZbBody {

        public T_taxMLSbbQysdsNdAZbBody() {
            this.zbLrzejs = new sbbQysds2008NdAZbLrzejs();
            this.zbYnssdejs = new sbbQysds2008NdAZbYnssdejs();
            this.zbYnsejs = new TaxPayableCalculation();
            this.zbFlzl = new T_taxMLSbbQysdsNdAZbBodyZbFlzl();
        }

        public sbbQysds2008NdAZbLrzejs zbLrzejs { get; set; }

        public sbbQysds2008NdAZbYnssdejs zbYnssdejs { get; set; }

        public TaxPayableCalculation zbYnsejs { get; set; }

        public T_taxMLSbbQysdsNdAZbBodyZbFlzl zbFlzl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAZb {

        public T_taxMLSbbQysdsNdAZb() {
            this.head = new T_taxMLSbbQysdsNdAZbHead();
            this.body = new T_taxMLSbbQysdsNdAZbBody();
        }

        public T_taxMLSbbQysdsNdAZbHead head { get; set; }

        public T_taxMLSbbQysdsNdAZbBody body { get; set; }
    }
}
