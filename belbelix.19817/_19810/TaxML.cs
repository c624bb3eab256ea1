/*
 * XmlSerializer mappings for the two stored sheets of form 19810 that SetPrevData decodes to
 * prefill form 19817. Both sheet roots serialize as taxML in one namespace, so the sheet name
 * given to SetPrevData decides which class reads the XML. Each root's constructor builds head,
 * publicHead and sssq, so the period can be read right after construction. The body array is never
 * created here and stays null until it is assigned or filled by deserialization.
 */
namespace belbelix._19810._000 {

    /// <summary>The head of the statements of form 19810: the public head, of which the period is read.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbHead {

        public sbbCwbbHead() {
            this.publicHead = new sbbCwbbPublicHead();
        }

        public sbbCwbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbPublicHead {

        public sbbCwbbPublicHead() {
            this.sssq = new rqfw();
        }

        public rqfw sssq { get; set; }
    }

    /// <summary>A period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class rqfw {

        /// <summary>
        /// Period start. SetPrevData prefills the balance sheet only when this text contains
        /// "1201".
        /// </summary>
        public string rqQ { get; set; }

        /// <summary>
        /// Period end. SetPrevData compares it with this period's end as yyyyMMdd to choose column
        /// 4 or column 5 of sheet 1.
        /// </summary>
        public string rqZ { get; set; }
    }
}

namespace belbelix._19810._001 {

    /// <summary>19810_001 资产负债表: the saved sheet file.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbCwbb2014SydwZcfzb = new T_taxMLSbbCwbb2014SydwZcfzb();
        }

        public T_taxMLSbbCwbb2014SydwZcfzb sbbCwbb2014SydwZcfzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwZcfzb {

        public T_taxMLSbbCwbb2014SydwZcfzb() {
            this.head = new belbelix._19810._000.sbbCwbbHead();
        }

        public belbelix._19810._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Written as a body element with one mxxx child for each line.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2014SydwZcfzbMxxx[] body { get; set; }
    }

    /// <summary>One line (cwbb_fblc_dm): end-of-period (qmye) and opening (ncye) balance.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwZcfzbMxxx {

        /// <summary>
        /// Line code as text. SetPrevData converts it with Convert.ToInt32, so it must be numeric.
        /// </summary>
        public string cwbb_fblc_dm { get; set; }

        public double qmye { get; set; }

        /// <summary>
        /// This follows the XmlSerializer Specified convention: the flag is set on read when qmye
        /// is present and decides whether qmye is written, and XmlIgnore keeps the flag itself out
        /// of the XML. SetPrevData copies qmye only when the flag is true, so an absent amount
        /// stays apart from zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qmyeSpecified { get; set; }

        public double ncye { get; set; }

        /// <summary>
        /// The same rule applies to ncye.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ncyeSpecified { get; set; }
    }
}

namespace belbelix._19810._002 {

    /// <summary>19810_002 收入支出表: the saved sheet file.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbCwbb2014SydwSrzcb = new T_taxMLSbbCwbb2014SydwSrzcb();
        }

        public T_taxMLSbbCwbb2014SydwSrzcb sbbCwbb2014SydwSrzcb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwSrzcb {

        public T_taxMLSbbCwbb2014SydwSrzcb() {
            this.head = new belbelix._19810._000.sbbCwbbHead();
        }

        public belbelix._19810._000.sbbCwbbHead head { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb2014SydwSrzcbMxxx[] body { get; set; }
    }

    /// <summary>One line (cwbb_fblc_dm): the year's cumulative amount (bnljs).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2014SydwSrzcbMxxx {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// SetPrevData copies this amount only when bnljsSpecified is true and the amount is above
        /// zero.
        /// </summary>
        public double bnljs { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnljsSpecified { get; set; }
    }
}
