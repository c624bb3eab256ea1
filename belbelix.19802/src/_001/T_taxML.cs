/*
 * Describes the taxML document for 19802_001: a taxML root in the dataspec namespace holding one
 * sbbCwbbYhyZcfzb element, which pairs the head shared with _000 with a list of mxxx lines. The
 * constructors build the root, the wrapper, the head, its public head and its period. Callers can
 * set head fields at once, but body starts null and must be assigned before serializing.
 */
namespace belbelix._19802._001 {

    /// <summary>19802_001 资产负债表: the taxML file that GetXmlBySheet writes from sheet 0.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbCwbbYhyZcfzb = new T_taxMLSbbCwbbYhyZcfzb();
        }

        public T_taxMLSbbCwbbYhyZcfzb sbbCwbbYhyZcfzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbbYhyZcfzb {

        public T_taxMLSbbCwbbYhyZcfzb() {
            this.head = new belbelix._19802._000.sbbCwbbHead();
        }

        public belbelix._19802._000.sbbCwbbHead head { get; set; }

        /// <summary>
        /// Serialized as a body element wrapping one mxxx element per array entry. A null body
        /// means no body element is written.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbCwbbYhyZcfzbMxxx[] body { get; set; }
    }

    /// <summary>One line: item code, side (cwbb_zl_xl 1 assets, 2 liabilities and equity), opening and closing balance.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbbYhyZcfzbMxxx {

        public string cwbb_xm_dm { get; set; }

        public string cwbb_zl_xl { get; set; }

        /// <summary>
        /// Both amounts are doubles, so they are always written, as 0 when never set.
        /// </summary>
        public double ncs { get; set; }

        public double qms { get; set; }
    }
}
