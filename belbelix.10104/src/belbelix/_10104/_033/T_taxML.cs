/*
 * Maps the taxML message of a third sheet for XmlSerializer. The root holds
 * sbbZzsybnsrYgzsffxcsmxb, whose head carries the shared sbbPublicHead and whose body holds mxxx
 * rows. Unlike the rows of the other sheets here, a row has no ewbhxh; it starts with hmc,
 * followed by sixteen double amounts. The constructors create the head chain, while the rows array
 * is left null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._033 {

    /// <summary>The file 10104_033: 营改增税负分析测算明细表, read into the filing message.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class ImportYgzsffxcsRoot {

        public ImportYgzsffxcsRoot() {
            this.sbbZzsybnsrYgzsffxcsmxb = new T_taxMLSbbZzsybnsrYgzsffxcsmxb();
        }

        public T_taxMLSbbZzsybnsrYgzsffxcsmxb sbbZzsybnsrYgzsffxcsmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrYgzsffxcsmxb {

        public T_taxMLSbbZzsybnsrYgzsffxcsmxb() {
            this.head = new T_taxMLSbbZzsybnsrYgzsffxcsmxbHead();
        }

        public T_taxMLSbbZzsybnsrYgzsffxcsmxbHead head { get; set; }

        /// <summary>
        /// Rows go inside a body element as mxxx items. A null array writes no body element at all,
        /// and a message without one reads back with body null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrYgzsffxcsmxbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrYgzsffxcsmxbHead {

        public T_taxMLSbbZzsybnsrYgzsffxcsmxbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrYgzsffxcsmxbMxxx {

        public string hmc { get; set; }

        /// <summary>
        /// None of the sixteen doubles has a Specified companion, so each one is written in every
        /// row, zeros included. An element absent from an incoming row reads as 0 and cannot be
        /// told apart from a real zero.
        /// </summary>
        public double zzssl { get; set; }

        public double yyssl { get; set; }

        public double zzsbhsxse { get; set; }

        public double zzsxxse { get; set; }

        public double zzsjshj { get; set; }

        public double zzsbqsjkcje { get; set; }

        public double zzskchhsxse { get; set; }

        public double zzskchxxse { get; set; }

        public double zzsynse { get; set; }

        public double yysqcye { get; set; }

        public double yysbqfse { get; set; }

        public double yysbqykcje { get; set; }

        public double yysbqsjkcje { get; set; }

        public double yysqmye { get; set; }

        public double yysynyee { get; set; }

        public double yysynse { get; set; }
    }
}
