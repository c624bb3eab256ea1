/*
 * XmlSerializer shapes for the taxML root of the 10421_003 file: sbbQysdsNdAJrqySrmxb holds a head
 * with only the shared public header and a flat body of doubles. As in the other sheet files, the
 * constructors create each child, so a new AppendixSheet2Xml can be filled and serialized at once.
 * The property names are the element names.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._003 {

    /// <summary>
    /// The stored file 10421_003: 金融企业收入明细表 (sheet 2).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet2Xml {

        /// <summary>
        /// With this wrapper created, the constructor chain also creates the head, the body and the
        /// public header.
        /// </summary>
        public AppendixSheet2Xml() {
            this.sbbQysdsNdAJrqySrmxb = new SbbQysdsNdAJrqySrmxb();
        }

        public SbbQysdsNdAJrqySrmxb sbbQysdsNdAJrqySrmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAJrqySrmxb {

        public SbbQysdsNdAJrqySrmxb() {
            this.head = new SbbQysdsNdAJrqySrmxbHead();
            this.body = new SbbQysdsNdAJrqySrmxbBody();
        }

        public SbbQysdsNdAJrqySrmxbHead head { get; set; }

        public SbbQysdsNdAJrqySrmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAJrqySrmxbBody {

        /// <summary>
        /// No property here has a Specified flag, so every element is written on each save, with 0
        /// for any value not set. Names such as qtYy and yywsr also appear in the 10421_002 body.
        /// They do not clash, because each name belongs to its own class and file.
        /// </summary>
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

        /// <summary>
        /// The last body property. Because the element name comes from the property name, renaming
        /// it would stop reading existing files from filling this value.
        /// </summary>
        public double qt { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAJrqySrmxbHead {

        /// <summary>
        /// Only the public header is created, from the same type as the other sheet files, so
        /// header code written for one head type works for this one too.
        /// </summary>
        public SbbQysdsNdAJrqySrmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
