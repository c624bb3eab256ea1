using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._016 {

    /// <summary>The stored file 10403_016: 附表十一 长期股权投资所得（损失）明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment15Document {

        public Attachment15Document() {
            this.sbbQysdsNdATzsdmxb = new T_taxMLSbbQysdsNdATzsdmxb();
        }

        public T_taxMLSbbQysdsNdATzsdmxb sbbQysdsNdATzsdmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdATzsdmxbBodyBlxx {

        public string btzqyMc { get; set; }

        public string btzqyNsrsbh { get; set; }

        public double qcTze { get; set; }

        public double bndzjTze { get; set; }

        public double csTzcb { get; set; }

        public double qyfhsCstzcbtzCssy { get; set; }

        public double kjhsTzsy { get; set; }

        public double kjtzsy { get; set; }

        public double ssqrgxhlMssr { get; set; }

        public double ssqrgxhlQezssr { get; set; }

        public double gxhlKjysscy { get; set; }

        public double tzzrJsr { get; set; }

        public double tzzrKjcb { get; set; }

        public double tzzrSscb { get; set; }

        public double kjqrZrsdhss { get; set; }

        public double assjsTzzrsdhss { get; set; }

        public double tzzrsdssKjysscy { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdATzsdmxbBody {

        public T_taxMLSbbQysdsNdATzsdmxbBody() {
            this.hjxx = new TaxDetailTotal();
            this.tzssbczl = new InvestmentTaxSupplement();
        }

        [System.Xml.Serialization.XmlElementAttribute("blxx")]
        public T_taxMLSbbQysdsNdATzsdmxbBodyBlxx[] blxx { get; set; }

        public TaxDetailTotal hjxx { get; set; }

        public InvestmentTaxSupplement tzssbczl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdATzsdmxb {

        public T_taxMLSbbQysdsNdATzsdmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new T_taxMLSbbQysdsNdATzsdmxbBody();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public T_taxMLSbbQysdsNdATzsdmxbBody body { get; set; }
    }
}
