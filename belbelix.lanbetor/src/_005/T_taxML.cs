/*
 * Holds the notes as a taxML document for XmlSerializer: the root with its three attributes, one
 * statement element, a head, and the notes as mxxx items under body. Each note is text rather than
 * an amount, so the row has no Specified flags.
 */
namespace belbelix._lanbetor._005 {
    using System.Xml.Serialization;
    using belbelix._lanbetor.BalanceSheet;

    /// <summary>lanbetor_005 会计制度附注: the taxML file that SaveData005 writes from its sheet.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxMLSbbCwbb19822GdxxKjzdfz sbbCwbb19822GdxxKjzdfz { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxKjzdfz {

        public BalanceSheetHeader head { get; set; }

        /// <summary>
        /// Notes are written in array order as mxxx elements. A null array gives no body element.
        /// </summary>
        [XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb19822GdxxKjzdfzMxxx[] body { get; set; }
    }

    /// <summary>One note: its number and text (bz).</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxKjzdfzMxxx {

        public string cwbb_fblc_dm { get; set; }

        /// <summary>
        /// Presence follows the string itself: null leaves bz out of the mxxx element, and an empty
        /// string writes an empty bz element.
        /// </summary>
        public string bz { get; set; }
    }
}
