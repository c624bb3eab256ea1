/*
 * Gives the statement its XML shape for XmlSerializer: a taxML root with three attributes, one
 * statement element, a head, and an array written as mxxx items under body. The shape matches the
 * _002 statement; only the statement element name and the row's two amount members differ. Nothing
 * is built in a constructor, so null members are simply omitted.
 */
namespace belbelix._lanbetor._003 {
    using System.Xml.Serialization;
    using belbelix._lanbetor.BalanceSheet;

    /// <summary>lanbetor_003 收入支出表（年报）: the taxML file that SaveData003 writes from its sheet.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxMLSbbCwbb19822GdxxSrzcbnb sbbCwbb19822GdxxSrzcbnb { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxSrzcbnb {

        public BalanceSheetHeader head { get; set; }

        /// <summary>
        /// Each row becomes one mxxx element in array order. A null array writes no body element.
        /// </summary>
        [XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb19822GdxxSrzcbnbMxxx[] body { get; set; }
    }

    /// <summary>One line: line code, this year (bns) and last year (sns).</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxSrzcbnbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bns { get; set; }

        /// <summary>
        /// Zero and absent differ only by this flag: bns = 0 with the flag true writes
        /// &lt;bns&gt;0&lt;/bns&gt;, and with it false writes nothing.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool bnsSpecified { get; set; }

        public double sns { get; set; }

        [XmlIgnoreAttribute()]
        public bool snsSpecified { get; set; }
    }
}
