/*
 * Maps the taxML document for sheet 12 onto three nested objects for XmlSerializer, ending in a
 * body of eleven double columns. The columns are written as direct children of body in property
 * order. Constructors create head and body ahead of time, so a new object serializes complete,
 * with every column 0 until set.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._013 {

    /// <summary>
    /// The stored file 10421_013: 广告费和业务宣传费跨年度纳税调整表 (sheet 12).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet12Xml {

        public AppendixSheet12Xml() {
            this.sbbQysdsNdAGkxcNstzb = new SbbQysdsNdAGkxcNstzb();
        }

        public SbbQysdsNdAGkxcNstzb sbbQysdsNdAGkxcNstzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGkxcNstzb {

        public SbbQysdsNdAGkxcNstzb() {
            this.head = new SbbQysdsNdAGkxcNstzbHead();
            this.body = new SbbQysdsNdAGkxcNstzbBody();
        }

        public SbbQysdsNdAGkxcNstzbHead head { get; set; }

        public SbbQysdsNdAGkxcNstzbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGkxcNstzbBody {

        /// <summary>
        /// Body has no nested blocks and no constructor. No column is computed from another here,
        /// so any relation between them must be kept by the code that fills them.
        /// </summary>
        public double bndGgfYwxcfZc { get; set; }

        public double bykcGgfYwxcfZc { get; set; }

        public double bndFhtjGgfYwxcfZc { get; set; }

        public double bnjsGgfYwxcfKcxeXssr { get; set; }

        public double ssgdKcl { get; set; }

        public double bnGgfYwxcfKcxe { get; set; }

        public double bnGgfYwxcfZcnstze { get; set; }

        public double bnjzhNdkce { get; set; }

        public double jYqndljjzKce { get; set; }

        public double jBnkcYqndjze { get; set; }

        public double ljjzYhndKce { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGkxcNstzbHead {

        public SbbQysdsNdAGkxcNstzbHead() {
            // publicHead is of type belbelix._10421_HSQJ.sbbPublicHead, the same type every sheet
            // head in these files uses.
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
