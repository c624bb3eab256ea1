using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._011 {

    /// <summary>The stored file 10403_011: 附表六 境外所得税抵免计算明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment10Document {

        public Attachment10Document() {
            this.sbbQysdsNdAYwsdsDmmxb = new T_taxMLSbbQysdsNdAYwsdsDmmxb();
        }

        public T_taxMLSbbQysdsNdAYwsdsDmmxb sbbQysdsNdAYwsdsDmmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAYwsdsDmmxbBodyZjdm {

        public string gjhdqMc { get; set; }

        public string gjhdqDm { get; set; }

        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbyqndks { get; set; }

        public double mssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double sl { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double wcjwdmxeye { get; set; }

        public double bnkdmyqndsdse { get; set; }

        public double qwnjwwdmye { get; set; }

        public double dldm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAYwsdsDmmxbBodyJjdm {

        public string gjhdqMc { get; set; }

        public string gjhdqDm { get; set; }

        public double jwsd { get; set; }

        public double jwsdHshssd { get; set; }

        public double mbksqJwyssde { get; set; }

        public double kmbjnks { get; set; }

        public double jwynssde { get; set; }

        public double sl { get; set; }

        public double jwsdynse { get; set; }

        public double jwsdkdmse { get; set; }

        public double jwsdskdmxe { get; set; }

        public double bnkdmJwsdsk { get; set; }

        public double dldm { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAYwsdsDmmxbBody {

        public T_taxMLSbbQysdsNdAYwsdsDmmxbBody() {
            this.hj = new sbbQysds2008NdAFb06Hj();
        }

        [System.Xml.Serialization.XmlElementAttribute("zjdm")]
        public T_taxMLSbbQysdsNdAYwsdsDmmxbBodyZjdm[] zjdm { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jjdm")]
        public T_taxMLSbbQysdsNdAYwsdsDmmxbBodyJjdm[] jjdm { get; set; }

        public sbbQysds2008NdAFb06Hj hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAYwsdsDmmxbHeadPrivateHead {

        public string ynskdkff { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAYwsdsDmmxbHead {

        public T_taxMLSbbQysdsNdAYwsdsDmmxbHead() {
            this.publicHead = new sbbPublicHead();
            this.privateHead = new T_taxMLSbbQysdsNdAYwsdsDmmxbHeadPrivateHead();
        }

        public sbbPublicHead publicHead { get; set; }

        public T_taxMLSbbQysdsNdAYwsdsDmmxbHeadPrivateHead privateHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAYwsdsDmmxb {

        public T_taxMLSbbQysdsNdAYwsdsDmmxb() {
            this.head = new T_taxMLSbbQysdsNdAYwsdsDmmxbHead();
            this.body = new T_taxMLSbbQysdsNdAYwsdsDmmxbBody();
        }

        public T_taxMLSbbQysdsNdAYwsdsDmmxbHead head { get; set; }

        public T_taxMLSbbQysdsNdAYwsdsDmmxbBody body { get; set; }
    }
}
