/*
 * Maps a statement onto XmlSerializer: a taxML root with version, name and cnName as attributes,
 * one statement element, and inside it a head and a body of mxxx lines. Unlike the teltebex types,
 * no constructor creates anything here. Head and body stay null until a caller assigns them, and a
 * null one is left out of the XML.
 */
namespace belbelix._lanbetor._002 {
    using System.Xml.Serialization;
    using belbelix._lanbetor.BalanceSheet;

    /// <summary>lanbetor_002 收入支出表（月报）: the taxML file that SaveData002 writes from its sheet.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxMLSbbCwbb19822GdxxSrzcbyb sbbCwbb19822GdxxSrzcbyb { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxSrzcbyb {

        public BalanceSheetHeader head { get; set; }

        /// <summary>
        /// Each array entry becomes one mxxx element inside body, in array order. A null array
        /// writes no body element.
        /// </summary>
        [XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbb19822GdxxSrzcbybMxxx[] body { get; set; }
    }

    /// <summary>One line: line code, this month (bys) and the year to date (bnljs).</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19822GdxxSrzcbybMxxx {

        public string cwbb_fblc_dm { get; set; }

        public double bys { get; set; }

        /// <summary>
        /// bys is written only while this flag is true, so bys = 350.5 with the flag false leaves
        /// no bys element at all. On reading, the serializer sets the flag true for each bys it
        /// finds.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool bysSpecified { get; set; }

        public double bnljs { get; set; }

        [XmlIgnoreAttribute()]
        public bool bnljsSpecified { get; set; }
    }
}
