/*
 * Defines the XmlSerializer shapes for three taxML documents of form 19809. Each document has a
 * taxML root in the same namespace. Each root constructor builds its report element, which builds
 * a head, which builds publicHead and its sssq period, so a caller can set
 * head.publicHead.sssq.rqQ with no null checks. The body array of detail rows is not created here
 * and must be assigned before writing. Each row holds a line code plus one or two amounts, and a
 * Specified flag decides whether each amount is written. All three reports share the head types in
 * _000.
 */
namespace belbelix._19809._000 {

    /// <summary>The head of every statement of form 19809: the public head alone.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbHead {

        /// <summary>
        /// The constructor creates publicHead, so a new head always has a publicHead to fill in.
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

        /// <summary>
        /// sssq is created here so that setting its start and end days needs no separate
        /// allocation.
        /// </summary>
        public sbbCwbbPublicHead() {
            this.sssq = new rqfw();
        }

        public string nsrsbh { get; set; }

        public string bzdw { get; set; }

        public string bzrq { get; set; }

        public string tbrq { get; set; }

        public string tbr { get; set; }

        public rqfw sssq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        /// <summary>
        /// rqQ and rqZ are plain text. Nothing here checks the yyyyMMdd form or that rqQ falls on
        /// or before rqZ.
        /// </summary>
        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}

namespace belbelix._19809._001 {

    /// <summary>19809_001 资产负债表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        /// <summary>
        /// Only the report element is created. body stays null until a caller assigns it.
        /// </summary>
        public T_taxML() {
            this.sbbCwbb2013DbyZcfzb = new T_taxMLSbbCwbb2013DbyZcfzb();
        }

        /// <summary>
        /// The XML element name comes from this property name. That name tells the three taxML
        /// roots apart, since they share the root name and namespace.
        /// </summary>
        public T_taxMLSbbCwbb2013DbyZcfzb sbbCwbb2013DbyZcfzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013DbyZcfzb {

        public T_taxMLSbbCwbb2013DbyZcfzb() {
            this.head = new belbelix._19809._000.sbbCwbbHead();
        }

        public belbelix._19809._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// body is written as a body element wrapping one mxxx element per row, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013DbyZcfzbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013DbyZcfzbMxxx {

        /// <summary>
        /// The line code is kept as text, so a reader must convert it to a number to map it to a
        /// row.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// ncs is written only when ncsSpecified is true. A double defaults to 0, so without the
        /// flag an amount that was never set would appear as 0.
        /// </summary>
        public double ncs { get; set; }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. When reading, the serializer sets it to
        /// true if the ncs element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncsSpecified { get; set; }

        public double nms { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nmsSpecified { get; set; }
    }
}

namespace belbelix._19809._002 {

    /// <summary>19809_002 利润表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            // The shape matches _001. Only the report element name and the row's amount fields
            // differ.
            this.sbbCwbb2013DbyLrb = new T_taxMLSbbCwbb2013DbyLrb();
        }

        public T_taxMLSbbCwbb2013DbyLrb sbbCwbb2013DbyLrb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013DbyLrb {

        public T_taxMLSbbCwbb2013DbyLrb() {
            this.head = new belbelix._19809._000.sbbCwbbHead();
        }

        public belbelix._19809._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013DbyLrbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013DbyLrbMxxx {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// bns follows the same Specified rule as ncs: it is left out of the XML unless
        /// bnsSpecified is true.
        /// </summary>
        public double bns { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnsSpecified { get; set; }

        /// <summary>
        /// sns is paired with snsSpecified in the same way, so each amount can be present or absent
        /// on its own.
        /// </summary>
        public double sns { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snsSpecified { get; set; }
    }
}

namespace belbelix._19809._003 {

    /// <summary>19809_003 股东权益变动表: the taxML file that GetXmlBySheet writes from the sheet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            // The shape matches the other reports, but each row carries a single amount.
            this.sbbCwbb2013DbySyzqybdb = new T_taxMLSbbCwbb2013DbySyzqybdb();
        }

        public T_taxMLSbbCwbb2013DbySyzqybdb sbbCwbb2013DbySyzqybdb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013DbySyzqybdb {

        public T_taxMLSbbCwbb2013DbySyzqybdb() {
            this.head = new belbelix._19809._000.sbbCwbbHead();
        }

        public belbelix._19809._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2013DbySyzqybdbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013DbySyzqybdbMxxx {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// bqje is written only when bqjeSpecified is true. Otherwise the row holds just its line
        /// code.
        /// </summary>
        public double bqje { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bqjeSpecified { get; set; }
    }
}
