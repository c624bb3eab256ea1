/*
 * Describes the taxML document for 19802_002. Its layout matches 19802_001, with a taxML root, an
 * sbbCwbbYhySyb wrapper, the shared head built by the constructors, and a body of mxxx lines. The
 * lines carry only an item code and two amounts, with no side code.
 */
namespace belbelix._19802._002 {

    /// <summary>19802_002 损益表: the taxML file that GetXmlBySheet writes from sheet 1.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbCwbbYhySyb = new T_taxMLSbbCwbbYhySyb();
        }

        public T_taxMLSbbCwbbYhySyb sbbCwbbYhySyb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbbYhySyb {

        public T_taxMLSbbCwbbYhySyb() {
            this.head = new belbelix._19802._000.sbbCwbbHead();
        }

        public belbelix._19802._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// As in 19802_001, body starts null, and nothing is written for it until an array is
        /// assigned.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbbYhySybMxxx[] body { get; set; }
    }

    /// <summary>One line: item code, this month (bys) and the year to date (bnlj).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbbYhySybMxxx {

        public string cwbb_xm_dm { get; set; }

        /// <summary>
        /// Doubles are always written, with 0 for an amount that was never set.
        /// </summary>
        public double bys { get; set; }

        public double bnlj { get; set; }
    }
}
