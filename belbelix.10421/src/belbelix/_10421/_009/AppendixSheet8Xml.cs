/*
 * Maps the sbbQysdsNdAMbksmxb document for XmlSerializer: a taxML root, that element, a head
 * around sbbPublicHead, and a body of six year groups, dyn, den, dsn, dsin, dwn and bn, followed
 * by one body-level amount. Each group pairs a string nd with double amounts. The groups declare
 * fewer and fewer of qsnksmbe, qsannksmbe, qenksmbe and qynksmbe. Constructors build every object,
 * so a new instance writes all amounts as 0. The nd strings start null and are left out.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._009 {

    /// <summary>
    /// The stored file 10421_009: 企业所得税弥补亏损明细表 (sheet 8), one group per year.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet8Xml {

        public AppendixSheet8Xml() {
            this.sbbQysdsNdAMbksmxb = new SbbQysdsNdAMbksmxb();
        }

        public SbbQysdsNdAMbksmxb sbbQysdsNdAMbksmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxb {

        public SbbQysdsNdAMbksmxb() {
            this.head = new SbbQysdsNdAMbksmxbHead();
            this.body = new SbbQysdsNdAMbksmxbBody();
        }

        public SbbQysdsNdAMbksmxbHead head { get; set; }

        public SbbQysdsNdAMbksmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxbBody {

        /// <summary>
        /// The groups are written in the order their properties are declared below. nd stays null
        /// in each until a caller sets it, and until then XmlSerializer omits those nd elements.
        /// </summary>
        public SbbQysdsNdAMbksmxbBody() {
            this.dyn = new SbbQysdsNdAMbksmxbBodyDyn();
            this.den = new SbbQysdsNdAMbksmxbBodyDen();
            this.dsn = new SbbQysdsNdAMbksmxbBodyDsn();
            this.dsin = new SbbQysdsNdAMbksmxbBodyDsin();
            this.dwn = new SbbQysdsNdAMbksmxbBodyDwn();
            this.bn = new SbbQysdsNdAMbksmxbBodyBn();
        }

        public SbbQysdsNdAMbksmxbBodyDyn dyn { get; set; }

        public SbbQysdsNdAMbksmxbBodyDen den { get; set; }

        public SbbQysdsNdAMbksmxbBodyDsn dsn { get; set; }

        public SbbQysdsNdAMbksmxbBodyDsin dsin { get; set; }

        public SbbQysdsNdAMbksmxbBodyDwn dwn { get; set; }

        public SbbQysdsNdAMbksmxbBodyBn bn { get; set; }

        /// <summary>
        /// Declared after the groups, so it is written after bn. It is stored as given and not
        /// derived from the group fields.
        /// </summary>
        public double kjzYhndmbKsehj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxbBodyBn {

        /// <summary>
        /// nd is a string, not a number. An absent element reads back as null, so code that parses
        /// it must check for null first.
        /// </summary>
        public string nd { get; set; }

        public double ylekse { get; set; }

        public double hbflZrkmbkse { get; set; }

        public double dnkmbSde { get; set; }

        public double bndmbyqkse { get; set; }

        /// <summary>
        /// bn declares no hjksmbe, unlike dyn through dwn.
        /// </summary>
        public double kjzyhmbkse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxbBodyDwn {

        /// <summary>
        /// dwn and bn declare none of qsnksmbe, qsannksmbe, qenksmbe or qynksmbe.
        /// </summary>
        public string nd { get; set; }

        public double ylekse { get; set; }

        public double hbflZrkmbkse { get; set; }

        public double dnkmbSde { get; set; }

        public double bndmbyqkse { get; set; }

        public double kjzyhmbkse { get; set; }

        /// <summary>
        /// hjksmbe comes last in dwn, after kjzyhmbkse, whereas dyn, den, dsn and dsin place it
        /// before bndmbyqkse. Output order follows these declarations, so code that reads elements
        /// by position must allow for the difference.
        /// </summary>
        public double hjksmbe { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxbBodyDsin {

        public string nd { get; set; }

        public double ylekse { get; set; }

        public double hbflZrkmbkse { get; set; }

        public double dnkmbSde { get; set; }

        /// <summary>
        /// dsin declares qynksmbe only; dsn adds qenksmbe, den adds qsannksmbe, and dyn adds
        /// qsnksmbe.
        /// </summary>
        public double qynksmbe { get; set; }

        public double hjksmbe { get; set; }

        public double bndmbyqkse { get; set; }

        public double kjzyhmbkse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxbBodyDsn {

        public string nd { get; set; }

        public double ylekse { get; set; }

        public double hbflZrkmbkse { get; set; }

        public double dnkmbSde { get; set; }

        public double qenksmbe { get; set; }

        public double qynksmbe { get; set; }

        public double hjksmbe { get; set; }

        public double bndmbyqkse { get; set; }

        public double kjzyhmbkse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxbBodyDen {

        public string nd { get; set; }

        public double ylekse { get; set; }

        public double hbflZrkmbkse { get; set; }

        public double dnkmbSde { get; set; }

        public double qsannksmbe { get; set; }

        public double qenksmbe { get; set; }

        public double qynksmbe { get; set; }

        public double hjksmbe { get; set; }

        public double bndmbyqkse { get; set; }

        public double kjzyhmbkse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxbBodyDyn {

        /// <summary>
        /// dyn has no kjzyhmbkse, which every other group declares. Code reading that field across
        /// all six groups needs a separate case here.
        /// </summary>
        public string nd { get; set; }

        public double ylekse { get; set; }

        public double hbflZrkmbkse { get; set; }

        public double dnkmbSde { get; set; }

        /// <summary>
        /// qsnksmbe is declared only in dyn.
        /// </summary>
        public double qsnksmbe { get; set; }

        public double qsannksmbe { get; set; }

        public double qenksmbe { get; set; }

        public double qynksmbe { get; set; }

        public double hjksmbe { get; set; }

        public double bndmbyqkse { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAMbksmxbHead {

        /// <summary>
        /// Each head gets a fresh sbbPublicHead; nothing is shared with other sheets.
        /// </summary>
        public SbbQysdsNdAMbksmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
