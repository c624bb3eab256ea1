/*
 * Defines the XmlSerializer shapes of the four elrotix statements, which share the head types in
 * _000. There, sbbCwbbHead wraps sbbCwbbPublicHead, which wraps the rqfw period, and each level is
 * built by its parent's constructor. Each of _001 to _004 has a taxML root with no attributes and
 * one statement element built at construction. _002 to _004 keep their lines in a body array of
 * mxxx elements that starts null. _001 instead builds a body object that holds an unwrapped mxxx
 * list followed by a bczl block. On the line types shown, each amount is written only when its
 * Specified flag is true.
 */
namespace belbelix._elrotix._000 {

    /// <summary>The head of every statement of form elrotix: the public head alone.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbHead {

        /// <summary>
        /// Constructing the head also builds publicHead and its sssq, so a caller can set the
        /// period dates on a new statement at once.
        /// </summary>
        public sbbCwbbHead() {
            this.publicHead = new sbbCwbbPublicHead();
        }

        public sbbCwbbPublicHead publicHead { get; set; }
    }

    /// <summary>
    /// Taxpayer, preparing unit (bzdw), date prepared (bzrq), fill date, filler, period (sssq) and
    /// print password.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbPublicHead {

        public sbbCwbbPublicHead() {
            this.sssq = new rqfw();
        }

        /// <summary>
        /// Every head field is a string, so dates and the print password go out exactly as
        /// assigned, with no formatting here.
        /// </summary>
        public string nsrsbh { get; set; }

        public string bzdw { get; set; }

        public string bzrq { get; set; }

        public string tbrq { get; set; }

        public string tbr { get; set; }

        /// <summary>
        /// XmlSerializer writes these in declaration order, so sssq appears between tbr and dymm.
        /// </summary>
        public rqfw sssq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}

namespace belbelix._elrotix._001 {

    /// <summary>elrotix_001 资产负债表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbCwbb2013ZqyZcfzb = new T_taxMLSbbCwbb2013ZqyZcfzb();
        }

        public T_taxMLSbbCwbb2013ZqyZcfzb sbbCwbb2013ZqyZcfzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqyZcfzb {

        public T_taxMLSbbCwbb2013ZqyZcfzb() {
            this.head = new belbelix._elrotix._000.sbbCwbbHead();
            // _001 is the only elrotix statement whose constructor also creates body. Callers can
            // therefore assign body.mxxx and body.bczl without creating body first, and both start
            // null.
            this.body = new T_taxMLSbbCwbb2013ZqyZcfzbBody();
        }

        public belbelix._elrotix._000.sbbCwbbHead head { get; set; }

        public T_taxMLSbbCwbb2013ZqyZcfzbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqyZcfzbBody {

        /// <summary>
        /// XmlElement on the array writes each entry as an mxxx element directly inside body, with
        /// no wrapper. All entries come before bczl because of declaration order, so three entries
        /// give mxxx, mxxx, mxxx, then bczl.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mxxx")]
        public T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx[] mxxx { get; set; }

        /// <summary>
        /// bczl is written only when assigned; a null bczl adds no element.
        /// </summary>
        public T_taxMLSbbCwbb2013ZqyZcfzbBodyBczl bczl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqyZcfzbBodyMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double qmye { get; set; }

        /// <summary>
        /// When qmyeSpecified is false, the qmye element is left out. Set the flag to true to send
        /// a zero as qmye with the value 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmyeSpecified { get; set; }

        public double ncye { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncyeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqyZcfzbBodyBczl {

        /// <summary>
        /// The bczl amounts have no Specified flags, so once bczl exists, all five are written,
        /// zeros included.
        /// </summary>
        public double dbgzqmz { get; set; }

        public double dlywzc { get; set; }

        public double dlywfz { get; set; }

        public double stcrkhzjck { get; set; }

        public double stjskhbfj { get; set; }
    }
}

namespace belbelix._elrotix._002 {

    /// <summary>elrotix_002 利润表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        /// <summary>
        /// This root carries no name, version or cnName attributes, so the taxML element has only
        /// the statement child.
        /// </summary>
        public T_taxML() {
            this.sbbCwbb2013ZqyLrb = new T_taxMLSbbCwbb2013ZqyLrb();
        }

        public T_taxMLSbbCwbb2013ZqyLrb sbbCwbb2013ZqyLrb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqyLrb {

        public T_taxMLSbbCwbb2013ZqyLrb() {
            this.head = new belbelix._elrotix._000.sbbCwbbHead();
        }

        public belbelix._elrotix._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// body is serialized as a body element holding one mxxx per entry, and it is omitted while
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013ZqyLrbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqyLrbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bqje { get; set; }

        /// <summary>
        /// bqjeSpecified and snjeSpecified work independently. With bqjeSpecified true and
        /// snjeSpecified false, a line writes cwbb_fblc_dm and bqje but no snje.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bqjeSpecified { get; set; }

        public double snje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._elrotix._003 {

    /// <summary>elrotix_003 现金流量表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbCwbb2013ZqyXjllb = new T_taxMLSbbCwbb2013ZqyXjllb();
        }

        public T_taxMLSbbCwbb2013ZqyXjllb sbbCwbb2013ZqyXjllb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqyXjllb {

        public T_taxMLSbbCwbb2013ZqyXjllb() {
            // This uses the same construction as _002: head is built and body is left null.
            this.head = new belbelix._elrotix._000.sbbCwbbHead();
        }

        public belbelix._elrotix._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013ZqyXjllbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqyXjllbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bqje { get; set; }

        /// <summary>
        /// The cash-flow lines follow the same flag rule as the income lines, with one flag per
        /// amount.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bqjeSpecified { get; set; }

        public double snje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snjeSpecified { get; set; }
    }
}

namespace belbelix._elrotix._004 {

    /// <summary>elrotix_004 股东权益变动表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbCwbb2013ZqySyzqybdb = new T_taxMLSbbCwbb2013ZqySyzqybdb();
        }

        public T_taxMLSbbCwbb2013ZqySyzqybdb sbbCwbb2013ZqySyzqybdb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqySyzqybdb {

        public T_taxMLSbbCwbb2013ZqySyzqybdb() {
            // The equity-change statement repeats the head-only construction, so its body must be
            // assigned before it appears in the XML.
            this.head = new belbelix._elrotix._000.sbbCwbbHead();
        }

        public belbelix._elrotix._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Each entry is written as an mxxx element inside body, as in _002 and _003.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013ZqySyzqybdbMxxx[] body { get; set; }
    }
}
