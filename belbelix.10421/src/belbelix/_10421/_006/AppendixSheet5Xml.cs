/*
 * Defines how XmlSerializer maps the sbbQysdsNdAJrqyCbmxb document: a taxML root, then that
 * element, then a head holding sbbPublicHead and a long flat body of double amounts. The
 * constructors chain, so creating AppendixSheet5Xml also creates the head, the public head and the
 * body, and a caller can fill fields and serialize in one pass. The classes only hold data.
 * XmlSerializer builds objects with these constructors, then overwrites whatever elements the
 * input contains.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._006 {

    /// <summary>
    /// The stored file 10421_006: 金融企业成本费用明细表 (sheet 5).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet5Xml {

        /// <summary>
        /// Replacing sbbQysdsNdAJrqyCbmxb with null drops that element from the output, leaving an
        /// empty taxML root.
        /// </summary>
        public AppendixSheet5Xml() {
            this.sbbQysdsNdAJrqyCbmxb = new SbbQysdsNdAJrqyCbmxb();
        }

        public SbbQysdsNdAJrqyCbmxb sbbQysdsNdAJrqyCbmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAJrqyCbmxb {

        public SbbQysdsNdAJrqyCbmxb() {
            this.head = new SbbQysdsNdAJrqyCbmxbHead();
            this.body = new SbbQysdsNdAJrqyCbmxbBody();
        }

        public SbbQysdsNdAJrqyCbmxbHead head { get; set; }

        public SbbQysdsNdAJrqyCbmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAJrqyCbmxbBody {

        /// <summary>
        /// XmlSerializer writes doubles through XmlConvert in the invariant culture, always with a
        /// '.' separator, whatever the thread culture; 1234.5 becomes 1234.5 and 0 becomes 0.
        /// </summary>
        public double yycb { get; set; }

        public double yhywcb { get; set; }

        public double yhlxzc { get; set; }

        public double tycf { get; set; }

        public double xzyyhjk { get; set; }

        public double crzj { get; set; }

        public double xsck { get; set; }

        public double mchgjrzc { get; set; }

        public double fxzq { get; set; }

        public double qtYhlx { get; set; }

        public double yhsxfYjzc { get; set; }

        public double ssfzc { get; set; }

        public double yjzc { get; set; }

        public double qtYhsxfyj { get; set; }

        public double ywglfYh { get; set; }

        public double qtywcbYh { get; set; }

        public double bxywzc { get; set; }

        public double ywzcBx { get; set; }

        public double tbj { get; set; }

        public double pfzc { get; set; }

        public double jThpfzc { get; set; }

        public double tqbxZrzbj { get; set; }

        public double jThbxZrzbj { get; set; }

        public double bdhlzc { get; set; }

        public double fbfy { get; set; }

        public double sxfyjzc { get; set; }

        public double ywglfBx { get; set; }

        public double jThfbfy { get; set; }

        public double qtBx { get; set; }

        public double qtywcbBx { get; set; }

        public double zqywzc { get; set; }

        public double zqsxfzc { get; set; }

        public double zqjjywzc { get; set; }

        public double yj { get; set; }

        public double qtZq { get; set; }

        public double ywglfZq { get; set; }

        public double qtywcbZq { get; set; }

        public double qtjryezc { get; set; }

        public double ywzcQtjr { get; set; }

        public double qtywcbQtjr { get; set; }

        public double stxsYqrcb { get; set; }

        public double fhbxzcJhcb { get; set; }

        public double hwzclwStxscb { get; set; }

        public double qtStxscb { get; set; }

        /// <summary>
        /// Nothing in this body derives one field from another. Each field keeps only what was
        /// assigned or parsed, so any totals must be worked out by the caller before writing.
        /// </summary>
        public double yywzc { get; set; }

        public double gdzcpk { get; set; }

        public double czgdzcJss { get; set; }

        public double fhbxzcJyss { get; set; }

        public double cswxzcss { get; set; }

        /// <summary>
        /// Text that is not a number in any of these elements makes Deserialize throw
        /// InvalidOperationException rather than leave the field at 0.
        /// </summary>
        public double qtYyw { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAJrqyCbmxbHead {

        /// <summary>
        /// Each head gets a fresh sbbPublicHead, so sheets never share head state.
        /// </summary>
        public SbbQysdsNdAJrqyCbmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
