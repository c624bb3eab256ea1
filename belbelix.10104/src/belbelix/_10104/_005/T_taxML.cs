/*
 * Maps a taxML root holding one sbbCpygxcqkmxb element whose body has a list of per-model rows
 * under lc and a single hj total. The constructors create head, publicHead, body and hj, so only
 * the lc array starts null, and it is left out of the output until assigned. Each row carries a
 * string ypxh plus nine Sl-suffixed and nine Je-suffixed doubles. The hj total keeps five of the
 * Je-named fields.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._005 {

    /// <summary>The stored file 10104_005: 成品油购销存情况明细表, one line per oil model and the total.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class ProductionSalesStatusDocument {

        public ProductionSalesStatusDocument() {
            this.sbbCpygxcqkmxb = new T_taxMLSbbCpygxcqkmxb();
        }

        public T_taxMLSbbCpygxcqkmxb sbbCpygxcqkmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbCpygxcqkmxb {

        public T_taxMLSbbCpygxcqkmxb() {
            this.head = new T_taxMLSbbCpygxcqkmxbHead();
            this.body = new T_taxMLSbbCpygxcqkmxbBody();
        }

        public T_taxMLSbbCpygxcqkmxbHead head { get; set; }

        public T_taxMLSbbCpygxcqkmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbCpygxcqkmxbHead {

        public T_taxMLSbbCpygxcqkmxbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbCpygxcqkmxbBody {

        public T_taxMLSbbCpygxcqkmxbBody() {
            this.hj = new T_taxMLSbbCpygxcqkmxbBodyHj();
        }

        /// <summary>
        /// The wrapper element lc holds items named lC. XML names are case-sensitive, so the
        /// capital C must stay as written for existing files to read back.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("lC", IsNullable = false)]
        public T_taxMLSbbCpygxcqkmxbBodyLC[] lc { get; set; }

        /// <summary>
        /// hj is filled separately: no code here totals the rows into it, so it holds only what a
        /// caller assigns.
        /// </summary>
        public T_taxMLSbbCpygxcqkmxbBodyHj hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbCpygxcqkmxbBodyLC {

        /// <summary>
        /// A null ypxh is not written, leaving the row without that element, while every double is
        /// written, 0 included.
        /// </summary>
        public string ypxh { get; set; }

        public double qckczgSl { get; set; }

        public double qckcdcSl { get; set; }

        public double qckczgJe { get; set; }

        public double qckcdcJe { get; set; }

        public double bqrkzgSl { get; set; }

        public double bqrkdcSl { get; set; }

        public double bqrkzgJe { get; set; }

        public double bqrkdcJe { get; set; }

        public double bqckysSl { get; set; }

        public double bqckysJe { get; set; }

        public double bqckfyszySl { get; set; }

        public double bqckfysdcSl { get; set; }

        public double bqckfyszyJe { get; set; }

        public double bqckfysdcJe { get; set; }

        public double qmkczgSl { get; set; }

        public double qmkcdcSl { get; set; }

        public double qmkczgJe { get; set; }

        public double qmkcdcJe { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbCpygxcqkmxbBodyHj {

        /// <summary>
        /// hj mirrors five row Je fields by name; the four dc-named Je fields and every Sl field
        /// have no counterpart here.
        /// </summary>
        public double qckczgJe { get; set; }

        public double bqrkzgJe { get; set; }

        public double bqckysJe { get; set; }

        public double bqckfyszyJe { get; set; }

        public double qmkczgJe { get; set; }
    }
}
