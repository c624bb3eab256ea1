/*
 * XmlSerializer shapes for the main-table file: the taxML root holds sbbQysdsNdAZb, whose head
 * carries the shared public header and a private header of four strings, and whose body carries
 * five groups of doubles. Each constructor creates its children, so a new MainSheetXml can be
 * filled at any depth without null checks and serializes to the full element tree. None of the
 * types uses element-name attributes, so every property name is the XML element name. Renaming a
 * property changes the element it reads and writes, and stored files would no longer map to it.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._001 {

    /// <summary>
    /// The stored file 10421_001: the main table (主表, sheet 0) as the form fills it. ReportOperation
    /// writes it on save (GetXmlBySheet) and reads it back to build the annual filing file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class MainSheetXml {

        /// <summary>
        /// Creating sbbQysdsNdAZb here starts a chain: its constructor creates head and body, and
        /// body creates all five groups.
        /// </summary>
        public MainSheetXml() {
            this.sbbQysdsNdAZb = new SbbQysdsNdAZb();
        }

        public SbbQysdsNdAZb sbbQysdsNdAZb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZb {

        public SbbQysdsNdAZb() {
            this.head = new SbbQysdsNdAZbHead();
            this.body = new SbbQysdsNdAZbBody();
        }

        public SbbQysdsNdAZbHead head { get; set; }

        public SbbQysdsNdAZbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZbBody {

        /// <summary>
        /// All five groups are created empty, so their doubles start at 0 and are written as 0
        /// until they are set.
        /// </summary>
        public SbbQysdsNdAZbBody() {
            this.zbLrzejs = new SbbQysdsNdAZbBodyZbLrzejs();
            this.zbYnssdejs = new SbbQysdsNdAZbBodyZbYnssdejs();
            this.zbYnsejs = new SbbQysdsNdAZbBodyZbYnsejs();
            this.zbFlzl = new SbbQysdsNdAZbBodyZbFlzl();
            this.zjgYnsejs = new SbbQysdsNdAZbBodyZjgYnsejs();
        }

        public SbbQysdsNdAZbBodyZbLrzejs zbLrzejs { get; set; }

        public SbbQysdsNdAZbBodyZbYnssdejs zbYnssdejs { get; set; }

        public SbbQysdsNdAZbBodyZbYnsejs zbYnsejs { get; set; }

        public SbbQysdsNdAZbBodyZbFlzl zbFlzl { get; set; }

        public SbbQysdsNdAZbBodyZjgYnsejs zjgYnsejs { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZbBodyZjgYnsejs {

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer reads it to decide whether
        /// zjgYftsdse is written. Because it defaults to false, the value is left out until it is
        /// set to true. On reading, the serializer sets it to true when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgYftsdseSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool czjzFpsdseSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fzjgYftsdseSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qzZjgdlscjybmYftsdseSpecified { get; set; }

        /// <summary>
        /// This group's four doubles are the only ones in the file that can be left out of the XML.
        /// Each one follows its matching Specified flag above.
        /// </summary>
        public double zjgYftsdse { get; set; }

        public double czjzFpsdse { get; set; }

        public double fzjgYftsdse { get; set; }

        public double qzZjgdlscjybmYftsdse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZbBodyZbFlzl {

        /// <summary>
        /// Unlike zjgYnsejs, this group has no Specified flags, so both values are always written,
        /// with 0 when unset.
        /// </summary>
        public double yqndDjsdseBnDje { get; set; }

        public double snYjwjBnRksdse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZbBodyZbYnsejs {

        /// <summary>
        /// Uses the same fifteen element names as TaxPayableCalculation. Keep the two in step when
        /// a name changes in one of them.
        /// </summary>
        public double sl { get; set; }

        public double ynsdse { get; set; }

        public double jJmsdseTfbw { get; set; }

        public double jDmsdseTfbw { get; set; }

        public double ynse { get; set; }

        public double jJwsdYnsdseTfbl { get; set; }

        public double jJwsdDmsdseTfbl { get; set; }

        public double sjynSdse { get; set; }

        public double jBnljSjyyjdSdse { get; set; }

        public double qzHznsZjgFtYjse { get; set; }

        public double hznsZjgCztkYjse { get; set; }

        public double hznsZjgSsfzjgFtYjse { get; set; }

        public double hbnsMztzCyqyJdYjbl { get; set; }

        public double hbnsqyJdyjSdse { get; set; }

        public double bnybtSdse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZbBodyZbYnssdejs {

        public double jNstzZjeTfbs { get; set; }

        public double jNstzJseTfbs { get; set; }

        public double qzBzssr { get; set; }

        public double mssr { get; set; }

        public double jjsr { get; set; }

        public double jmsXmsd { get; set; }

        public double jjkc { get; set; }

        public double dkYnssde { get; set; }

        public double jJwYssdMbJnks { get; set; }

        public double nstzhsd { get; set; }

        public double jMbYqndksTfbs { get; set; }

        public double ynsSde { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZbBodyZbLrzejs {

        /// <summary>
        /// Plain doubles with no flags, so each of these elements appears in every serialized file.
        /// </summary>
        public double yysrTfby { get; set; }

        public double jYecbTfbe { get; set; }

        public double yysjJfj { get; set; }

        public double xsfyTfbe { get; set; }

        public double glfyTfbe { get; set; }

        public double cwfyTfbe { get; set; }

        public double zcjzSs { get; set; }

        public double jGyjzBdsy { get; set; }

        public double tzSy { get; set; }

        public double yylr { get; set; }

        public double jYywsrTfby { get; set; }

        public double jYywzcTfbe { get; set; }

        public double lrze { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZbHead {

        public SbbQysdsNdAZbHead() {
            // The public header type comes from the belbelix._10421_HSQJ namespace and is the same
            // type used in the 10421_002 and 10421_003 heads.
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
            this.privateHead = new SbbQysdsNdAZbHeadPrivateHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }

        public SbbQysdsNdAZbHeadPrivateHead privateHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZbHeadPrivateHead {

        /// <summary>
        /// These four strings are null until set, and XmlSerializer leaves out an element whose
        /// string is null.
        /// </summary>
        public string fddbr { get; set; }

        public string jbr { get; set; }

        public string hzsbms { get; set; }

        public string qylx { get; set; }
    }
}
