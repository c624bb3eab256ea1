using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._003 {

    /// <summary>The stored file 10403_003: 附表一(2) 金融企业收入明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment2Document {

        public Attachment2Document() {
            this.sbbQysdsNdAJrqySrmxb = new T_taxMLSbbQysdsNdAJrqySrmxb();
        }

        public T_taxMLSbbQysdsNdAJrqySrmxb sbbQysdsNdAJrqySrmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAJrqySrmxbBody {

        public double yysr { get; set; }

        public double yhywsr { get; set; }

        public double yhyLxsr { get; set; }

        public double cfTy { get; set; }

        public double cfZyyh { get; set; }

        public double cczj { get; set; }

        public double ffDkdk { get; set; }

        public double mrFsJrzc { get; set; }

        public double qtYy { get; set; }

        public double yhySxfjYjsr { get; set; }

        public double jsQsSxf { get; set; }

        public double dlywSxf { get; set; }

        public double xycnSxfYj { get; set; }

        public double yhkSxf { get; set; }

        public double gwzxf { get; set; }

        public double tgqtStywyj { get; set; }

        public double qtYhy { get; set; }

        public double qtywsrYh { get; set; }

        public double bxywsr { get; set; }

        public double yzbf { get; set; }

        public double bfsr { get; set; }

        public double jFcbf { get; set; }

        public double tqWdqZrzbj { get; set; }

        public double qtYwsrBx { get; set; }

        public double zqYwsr { get; set; }

        public double sxfYjsr { get; set; }

        public double zqcxYwsr { get; set; }

        public double zqjjYwsr { get; set; }

        public double stkhZcglYwsr { get; set; }

        public double dldfzqYwsr { get; set; }

        public double dlbgzqYwsr { get; set; }

        public double qtSxfyj { get; set; }

        public double lxjsr { get; set; }

        public double qtYwsrZq { get; set; }

        public double qtJrywsr { get; set; }

        public double ywsr { get; set; }

        public double qtYwsrJr { get; set; }

        public double stXssr { get; set; }

        public double fhbxZcjh { get; set; }

        public double hwcclwStxssr { get; set; }

        public double qtStxssr { get; set; }

        public double yywsr { get; set; }

        public double gdzcpy { get; set; }

        public double czgdzcJsy { get; set; }

        public double fhbxzcJysy { get; set; }

        public double csWxzcsy { get; set; }

        public double fkjsr { get; set; }

        public double qt { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdAJrqySrmxb {

        public T_taxMLSbbQysdsNdAJrqySrmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new T_taxMLSbbQysdsNdAJrqySrmxbBody();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public T_taxMLSbbQysdsNdAJrqySrmxbBody body { get; set; }
    }
}
