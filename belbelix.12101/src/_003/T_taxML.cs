/*
 * Defines the object tree that XmlSerializer turns into the 12101_003 taxML document: the root,
 * then sbbZdsyGyQycpybb, which holds the shared head and a body of product rows. The constructors
 * create each nested object up front, so a new tree can be filled through its properties and
 * serialized without null checks. Only the product array starts null.
 */
namespace belbelix._12101._003 {

    /// <summary>12101_003 重点税源工业企业主要产品与税收信息(月报)表: the taxML file that GetXmlBySheet writes from sheet 2.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            // Because this child is created here, serializing a new T_taxML always emits the
            // sbbZdsyGyQycpybb element rather than an empty root.
            this.sbbZdsyGyQycpybb = new T_taxMLSbbZdsyGyQycpybb();
        }

        public T_taxMLSbbZdsyGyQycpybb sbbZdsyGyQycpybb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyGyQycpybb {

        public T_taxMLSbbZdsyGyQycpybb() {
            // The head type is shared with the other sheet files, so its element layout is set in
            // the _000 namespace.
            this.head = new belbelix._12101._000.sbbZdsyHead();
            this.body = new T_taxMLSbbZdsyGyQycpybbBody();
        }

        public belbelix._12101._000.sbbZdsyHead head { get; set; }

        public T_taxMLSbbZdsyGyQycpybbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyGyQycpybbBody {

        /// <summary>
        /// XmlElement on an array writes each row as a sibling Cpmxxx element directly under body,
        /// with no wrapper. For example, three products give three Cpmxxx elements, and a null
        /// array gives none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Cpmxxx")]
        public T_taxMLSbbZdsyGyQycpybbBodyCpmxxx[] Cpmxxx { get; set; }
    }

    /// <summary>One product: name (code), unit, the month's figures (Bys) and the totals (Ljs), this year (bn) and last year (sn).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyGyQycpybbBodyCpmxxx {

        public T_taxMLSbbZdsyGyQycpybbBodyCpmxxx() {
            this.Bys = new T_taxMLSbbZdsyGyQycpybbBodyCpmxxxBys();
            // Bys and Ljs share one type, so both blocks carry identical child names and are told
            // apart only by their parent element.
            this.Ljs = new T_taxMLSbbZdsyGyQycpybbBodyCpmxxxBys();
        }

        public string cpmcdm { get; set; }

        public string jldw { get; set; }

        public T_taxMLSbbZdsyGyQycpybbBodyCpmxxxBys Bys { get; set; }

        public T_taxMLSbbZdsyGyQycpybbBodyCpmxxxBys Ljs { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyGyQycpybbBodyCpmxxxBys {

        /// <summary>
        /// Each figure is a non-nullable double, so an unset value serializes as 0 and is never
        /// omitted.
        /// </summary>
        public double qccpkclbn { get; set; }

        public double qccpkclsn { get; set; }

        public double cpclbn { get; set; }

        public double cpclsn { get; set; }

        public double cpxlbn { get; set; }

        public double cpxlsn { get; set; }

        public double cpxsjgbn { get; set; }

        public double cpxsjgsn { get; set; }

        public double ckcpxlbn { get; set; }

        public double ckcpxlsn { get; set; }

        public double xssrbn { get; set; }

        public double xssrsn { get; set; }

        public double cpxslrbn { get; set; }

        public double cpxslrsn { get; set; }

        public double jzxfsxsebn { get; set; }

        public double jzxfsxsesn { get; set; }

        public double cjjzsebn { get; set; }

        public double cjjzsesn { get; set; }

        public double cljzsebn { get; set; }

        public double cljzsesn { get; set; }

        public double ynzysbn { get; set; }

        public double ynzyssn { get; set; }
    }
}
