/*
 * Describes the XML layout of a taxML questionnaire document: a shared head plus a body holding
 * one zdsyQyWjdc element, not an array. That element groups three sets of text answers and a
 * forecast block whose yc, sj and zj children share one numeric layout. Every constructor creates
 * its object children down to the leaf types, so callers can assign any nested value without null
 * checks. A new root therefore serializes with every body group element present. XmlSerializer
 * names each element after its property, in the tax namespace.
 */
namespace belbelix._12101._006 {

    /// <summary>12101_006 企业调查问卷: the taxML file that GetXmlBySheet writes from sheet 5.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        /// <summary>
        /// Building the root builds the whole tree, because each constructor in the chain creates
        /// the next level.
        /// </summary>
        public T_taxML() {
            this.sbbZdsyQyWjdc = new T_taxMLSbbZdsyQyWjdc();
        }

        public T_taxMLSbbZdsyQyWjdc sbbZdsyQyWjdc { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdc {

        /// <summary>
        /// XmlSerializer runs these constructors before reading, so elements missing from an input
        /// document leave empty objects rather than nulls.
        /// </summary>
        public T_taxMLSbbZdsyQyWjdc() {
            this.head = new belbelix._12101._000.sbbZdsyHead();
            this.body = new T_taxMLSbbZdsyQyWjdcBody();
        }

        public belbelix._12101._000.sbbZdsyHead head { get; set; }

        public T_taxMLSbbZdsyQyWjdcBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBody {

        public T_taxMLSbbZdsyQyWjdcBody() {
            this.zdsyQyWjdc = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdc();
        }

        /// <summary>
        /// This is a single object rather than an array, so exactly one zdsyQyWjdc element is
        /// written per document.
        /// </summary>
        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdc zdsyQyWjdc { get; set; }
    }

    /// <summary>The answers (the text of the ticked option) and the full-year forecast of the main figures.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdc {

        /// <summary>
        /// Only these four groups are built here. Their own constructors build the nested levels
        /// beneath scjyzk and zyzbqnyc.
        /// </summary>
        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdc() {
            this.hyjqzk = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcHyjqzk();
            this.scjyzk = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzk();
            this.ssqspd = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcSsqspd();
            this.zyzbqnyc = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnyc();
        }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcHyjqzk hyjqzk { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzk scjyzk { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcSsqspd ssqspd { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnyc zyzbqnyc { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcHyjqzk {

        /// <summary>
        /// Answers are stored as text. A null answer is left out of the output rather than written
        /// as an empty element.
        /// </summary>
        public string hydqscjyzk { get; set; }

        public string hyxqscjyzk { get; set; }

        public string hyqnscjyzk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzk {

        /// <summary>
        /// All five subgroups are created, so scjyzk always writes ztqk, zyjyzb, ldzj, gdzctz and
        /// jck, even when their answers are null and the elements come out empty.
        /// </summary>
        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzk() {
            this.ztqk = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkZtqk();
            this.zyjyzb = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkZyjyzb();
            this.ldzj = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkLdzj();
            this.gdzctz = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkGdzctz();
            this.jck = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkJck();
        }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkZtqk ztqk { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkZyjyzb zyjyzb { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkLdzj ldzj { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkGdzctz gdzctz { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkJck jck { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkZtqk {

        /// <summary>
        /// Follows the same three-text pattern as hyjqzk, but sits under ztqk inside scjyzk, so
        /// similar member names never collide.
        /// </summary>
        public string qydqscjyzk { get; set; }

        public string qyxqscjyzk { get; set; }

        public string qyqnscjyzk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkZyjyzb {

        /// <summary>
        /// These are also strings, so any value placed here is written verbatim, with no numeric
        /// formatting.
        /// </summary>
        public string yysryj { get; set; }

        public string yycbyj { get; set; }

        public string lrzeyj { get; set; }

        public string kseyj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkLdzj {

        public string bqldzj { get; set; }

        public string xqldzjyj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkGdzctz {

        public string bqgdzctzbsq { get; set; }

        public string xqgdzctzyjbbq { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcScjyzkJck {

        /// <summary>
        /// Four answer strings that are set and omitted independently. An unanswered one produces
        /// no element.
        /// </summary>
        public string bqjkbsq { get; set; }

        public string xqjkyjbbq { get; set; }

        public string bqckbsq { get; set; }

        public string xqckyjbbq { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcSsqspd {

        /// <summary>
        /// Like the other answer groups, this one has no constructor, so its string members start
        /// null.
        /// </summary>
        public string xqsxssyjbbq { get; set; }

        public string xqsjssyjbbq { get; set; }

        public string xqskyjjnqk { get; set; }

        public string qnskyjjnqk { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnyc {

        /// <summary>
        /// Three separate instances of one type are created, so setting a value under yc does not
        /// change sj or zj. Each is written under its own element name.
        /// </summary>
        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnyc() {
            this.yc = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnycYc();
            this.sj = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnycYc();
            this.zj = new T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnycYc();
        }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnycYc yc { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnycYc sj { get; set; }

        public T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnycYc zj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyWjdcBodyZdsyQyWjdcZyzbqnycYc {

        /// <summary>
        /// Doubles are always written, so a forecast left unset still appears as 0 instead of being
        /// omitted. Values use invariant formatting.
        /// </summary>
        public double yysr { get; set; }

        public double lrze { get; set; }

        public double yjngnsshj { get; set; }

        public double gsj { get; set; }

        public double dsj { get; set; }

        /// <summary>
        /// Nothing in these classes derives one value from another. Every figure, including any
        /// total, is stored exactly as the caller assigns it.
        /// </summary>
        public double zzh { get; set; }

        public double xfs { get; set; }

        public double yys { get; set; }

        public double qysds { get; set; }
    }
}
