using System;
using System.Xml.Serialization;
using belbelix._10421_HSQJ;

namespace belbelix._10403._008 {

    /// <summary>The stored file 10403_008: 附表三 纳税调整项目明细表 as the sheet fills it. ReportOperation writes it on save and reads it back to build the exported return.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class Attachment7Document {

        public Attachment7Document() {
            this.sbbQysdsNdANstzxmmxb = new T_taxMLSbbQysdsNdANstzxmmxb();
        }

        public T_taxMLSbbQysdsNdANstzxmmxb sbbQysdsNdANstzxmmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdANstzxmmxbBodyZzje {

        public double bfhSsgdXszkZr { get; set; }

        public double waQzfszyzqrSr { get; set; }

        public double tscz { get; set; }

        public double ybcz { get; set; }

        public double dysyZfbz { get; set; }

        public double qtSr { get; set; }

        public double gzxjzc { get; set; }

        public double zgflfzc { get; set; }

        public double zgjyjfzc { get; set; }

        public double ghjfzc { get; set; }

        public double ywzdfzc { get; set; }

        public double jzzc { get; set; }

        public double lxzc { get; set; }

        public double zfgjj { get; set; }

        public double fjfkbmscwss { get; set; }

        public double ssznj { get; set; }

        public double zzzc { get; set; }

        public double gljbshbzxjk { get; set; }

        public double bcylbxBcylbx { get; set; }

        public double wrzxgCwfy { get; set; }

        public double qdsrwgzc { get; set; }

        public double bzssrfy { get; set; }

        public double qtKc { get; set; }

        public double ccss { get; set; }

        public double qtZc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdANstzxmmxbBodySsje {

        public double jsjzsr { get; set; }

        public double bfhSsgdXszkZr { get; set; }

        public double waQzfszyzqrSr { get; set; }

        public double tscz { get; set; }

        public double ybcz { get; set; }

        public double dysyZfbz { get; set; }

        public double qtSr { get; set; }

        public double gzxjzc { get; set; }

        public double zgflfzc { get; set; }

        public double zgjyjfzc { get; set; }

        public double ghjfzc { get; set; }

        public double ywzdfzc { get; set; }

        public double jzzc { get; set; }

        public double lxzc { get; set; }

        public double zfgjj { get; set; }

        public double gljbshbzxjk { get; set; }

        public double bcylbxBcylbx { get; set; }

        public double wrzxgCwfy { get; set; }

        public double qtKc { get; set; }

        public double ccss { get; set; }

        public double qtZc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdANstzxmmxbBodyTzje {

        public double srltzxm { get; set; }

        public double stxssrTfby { get; set; }

        public double jsjzsr { get; set; }

        public double bfhSsgdXszkZr { get; set; }

        public double waQzfszyzqrSr { get; set; }

        public double cyqjTzsy { get; set; }

        public double tscz { get; set; }

        public double ybcz { get; set; }

        public double gyjzbdJsyTfbq { get; set; }

        public double dysyZfbz { get; set; }

        public double brxkcJwtzss { get; set; }

        public double qtSr { get; set; }

        public double kcltzxm { get; set; }

        public double gzxjzc { get; set; }

        public double zgflfzc { get; set; }

        public double zgjyjfzc { get; set; }

        public double ghjfzc { get; set; }

        public double ywzdfzc { get; set; }

        public double ggfYwxcfZcTfbb { get; set; }

        public double jzzc { get; set; }

        public double lxzc { get; set; }

        public double zfgjj { get; set; }

        public double fjfkbmscwss { get; set; }

        public double ssznj { get; set; }

        public double zzzc { get; set; }

        public double gljbshbzxjk { get; set; }

        public double bcylbxBcylbx { get; set; }

        public double wrzxgCwfy { get; set; }

        public double qdsrwgzc { get; set; }

        public double bzssrfy { get; set; }

        public double qtKc { get; set; }

        public double zcltzxm { get; set; }

        public double ccss { get; set; }

        public double gdzczjTfbj { get; set; }

        public double scxswZczjTfbj { get; set; }

        public double cqdtfytxTfbj { get; set; }

        public double wxzctxTfbj { get; set; }

        public double tzzrCzsdTfbsy { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double qtZc { get; set; }

        public double zbjtzxmTfbs { get; set; }

        public double fdcqyysSrjsYjlr { get; set; }

        public double tbnstzyssd { get; set; }

        public double qt { get; set; }

        public double hj { get; set; }

        public double jwyssdTfbl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdANstzxmmxbBody {

        public T_taxMLSbbQysdsNdANstzxmmxbBody() {
            this.zzje = new T_taxMLSbbQysdsNdANstzxmmxbBodyZzje();
            this.ssje = new T_taxMLSbbQysdsNdANstzxmmxbBodySsje();
            this.tzje = new T_taxMLSbbQysdsNdANstzxmmxbBodyTzje();
            this.tjje = new IncomeSheet();
        }

        public T_taxMLSbbQysdsNdANstzxmmxbBodyZzje zzje { get; set; }

        public T_taxMLSbbQysdsNdANstzxmmxbBodySsje ssje { get; set; }

        public T_taxMLSbbQysdsNdANstzxmmxbBodyTzje tzje { get; set; }

        public IncomeSheet tjje { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdANstzxmmxb {

        public T_taxMLSbbQysdsNdANstzxmmxb() {
            this.head = new sbbQysds2008NdAHead();
            this.body = new T_taxMLSbbQysdsNdANstzxmmxbBody();
        }

        public sbbQysds2008NdAHead head { get; set; }

        public T_taxMLSbbQysdsNdANstzxmmxbBody body { get; set; }
    }
}
