/*
 * Sets out, for XmlSerializer, the taxML document for this statement: root attributes version,
 * name and cnName, one statement element, its head, and an mxxx array under body. Its row carries
 * the same bns and sns pair as the _003 row, but as its own class, so rows of one cannot be placed
 * in the other's body.
 */
namespace belbelix._lanbetor._004 {
    using System.Xml.Serialization;
    using belbelix._lanbetor.BalanceSheet;

    /// <summary>lanbetor_004 财政补助收入支出表: the taxML file that SaveData004 writes from its sheet.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxMLSbbCwbb19822GdxxCzbzsrzcb sbbCwbb19822GdxxCzbzsrzcb { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxCzbzsrzcb {

        public BalanceSheetHeader head { get; set; }

        /// <summary>
        /// Rows are written as mxxx elements in array order. Body starts null, and a null array
        /// writes no body element.
        /// </summary>
        [XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb19822GdxxCzbzsrzcbMxxx[] body { get; set; }
    }

    /// <summary>One line: line code, this year (bns) and last year (sns).</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxCzbzsrzcbMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bns { get; set; }

        /// <summary>
        /// bnsSpecified and snsSpecified act separately: the serializer writes each amount only
        /// while its own flag is true, so a line may show one amount, both or neither.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool bnsSpecified { get; set; }

        public double sns { get; set; }

        [XmlIgnoreAttribute()]
        public bool snsSpecified { get; set; }
    }
}
