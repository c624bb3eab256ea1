/*
 * Describes the XML layout of a taxML document: a shared head, then a body of repeated Xmxx
 * project entries, each split into four groups of figures. Each constructor creates its object
 * children, so callers can set nested values straight away. The Xmxx array is the exception: it
 * starts null and must be assigned. XmlSerializer writes each property as an element named after
 * it, in the tax namespace.
 */
namespace belbelix._12101._005 {

    /// <summary>12101_005 重点税源房地产企业开发经营信息（季报）表: the taxML file that GetXmlBySheet writes from sheet 4.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbZdsyFdcqybb = new T_taxMLSbbZdsyFdcqybb();
        }

        public T_taxMLSbbZdsyFdcqybb sbbZdsyFdcqybb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyFdcqybb {

        public T_taxMLSbbZdsyFdcqybb() {
            this.head = new belbelix._12101._000.sbbZdsyHead();
            // body is created, but its Xmxx array is not, so a new document writes an empty body
            // element until an array is set.
            this.body = new T_taxMLSbbZdsyFdcqybbBody();
        }

        public belbelix._12101._000.sbbZdsyHead head { get; set; }

        public T_taxMLSbbZdsyFdcqybbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyFdcqybbBody {

        /// <summary>
        /// With XmlElementAttribute the items are written as sibling Xmxx elements directly inside
        /// body, with no wrapping element. An array of three projects gives three Xmxx elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Xmxx")]
        public T_taxMLSbbZdsyFdcqybbBodyXmxx[] Xmxx { get; set; }
    }

    /// <summary>One project (a row of area A12101_4_1): its basic information, costs and income, sales and taxes of the year, and the project's totals.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyFdcqybbBodyXmxx {

        /// <summary>
        /// All four groups are created here, so each Xmxx writes all four group elements even when
        /// only some of their values are set.
        /// </summary>
        public T_taxMLSbbZdsyFdcqybbBodyXmxx() {
            this.Xmjbxx = new T_taxMLSbbZdsyFdcqybbBodyXmxxXmjbxx();
            this.Bnljyjzcbsr = new T_taxMLSbbZdsyFdcqybbBodyXmxxBnljyjzcbsr();
            this.Bnljxsss = new T_taxMLSbbZdsyFdcqybbBodyXmxxBnljxsss();
            this.Bxmljcbss = new T_taxMLSbbZdsyFdcqybbBodyXmxxBxmljcbss();
        }

        public T_taxMLSbbZdsyFdcqybbBodyXmxxXmjbxx Xmjbxx { get; set; }

        public T_taxMLSbbZdsyFdcqybbBodyXmxxBnljyjzcbsr Bnljyjzcbsr { get; set; }

        public T_taxMLSbbZdsyFdcqybbBodyXmxxBnljxsss Bnljxsss { get; set; }

        public T_taxMLSbbZdsyFdcqybbBodyXmxxBxmljcbss Bxmljcbss { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyFdcqybbBodyXmxxXmjbxx {

        /// <summary>
        /// String members left null are omitted from the output. The double members below are
        /// always written, as 0 when unset.
        /// </summary>
        public string xmmc { get; set; }

        public string fwyt { get; set; }

        public string skzsfs { get; set; }

        /// <summary>
        /// kgrq is plain text, so the date is written in whatever format the caller stores.
        /// </summary>
        public string kgrq { get; set; }

        /// <summary>
        /// Doubles are written with invariant formatting, so 1234.5 appears as 1234.5 whatever the
        /// machine's culture.
        /// </summary>
        public double xmtzze { get; set; }

        public double tdmj { get; set; }

        public double jzmj { get; set; }

        public double ksjzmj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyFdcqybbBodyXmxxBnljyjzcbsr {

        public double xssr { get; set; }

        public double tdcb { get; set; }

        public double qqgcf { get; set; }

        public double jzazgcf { get; set; }

        public double ggpjssf { get; set; }

        public double kfjjfy { get; set; }

        public double xsmj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyFdcqybbBodyXmxxBnljxsss {

        public double xxmjbn { get; set; }

        public double xxmjsn { get; set; }

        public double yskbn { get; set; }

        public double ysksn { get; set; }

        public double qmxsjgbn { get; set; }

        public double qmxsjgsn { get; set; }

        public double bnljynyys { get; set; }

        public double bnljyjyyw { get; set; }

        public double yyjtdzzs { get; set; }

        public double hsqjtdzzs { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyFdcqybbBodyXmxxBxmljcbss {

        public double kfcb { get; set; }

        /// <summary>
        /// tdcb and kfjjfy also occur in Bnljyjzcbsr. They stay distinct because each sits under
        /// its own parent element.
        /// </summary>
        public double tdcb { get; set; }

        public double kfjjfy { get; set; }

        public double yjyys { get; set; }

        public double yjtdzzs { get; set; }
    }
}
