/*
 * Maps the taxML filing document to a tree of classes that XmlSerializer writes and reads under
 * the chinatax dataspec namespace: root, sbbQysds2015NdB, then head (publicHead and privateHead)
 * and body. The constructors build every level down to sssq ahead of time, except body. On
 * reading, the serializer calls these constructors first, so a head element missing from the input
 * leaves an empty object in place rather than null. Plain string properties left null are not
 * written, and each double with a matching Specified flag is written only when that flag is true.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10433._001 {

    /// <summary>
    /// The stored file 10433_001: the main table of the assessed-collection return (B, 2015) as the
    /// form fills it. ReportOperation writes it on save and reads it back to build the exported
    /// JMQYSDSHDZSYJDJNDBB file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        /// <summary>
        /// The serializer needs this parameterless constructor, and creating the child here lets
        /// callers set fields without null checks.
        /// </summary>
        public T_taxML() {
            this.sbbQysds2015NdB = new T_taxMLSbbQysds2015NdB();
        }

        public T_taxMLSbbQysds2015NdB sbbQysds2015NdB { get; set; }
    }

    /// <summary>
    /// AnonymousType keeps this class from becoming a named schema type, so its content appears
    /// only inside the sbbQysds2015NdB element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2015NdB {

        public T_taxMLSbbQysds2015NdB() {
            this.head = new T_taxMLSbbQysds2015NdBHead();
        }

        public T_taxMLSbbQysds2015NdBHead head { get; set; }

        /// <summary>
        /// The constructor does not create body, so it stays null until a caller assigns it, and a
        /// null body is left out of the written XML.
        /// </summary>
        public T_taxMLSbbQysds2015NdBBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2015NdBHead {

        /// <summary>
        /// Both heads are created up front so that code filling the form can write
        /// publicHead.nsrsbh or privateHead.fddbr on a new object directly.
        /// </summary>
        public T_taxMLSbbQysds2015NdBHead() {
            this.publicHead = new sbbPublicHead();
            this.privateHead = new T_taxMLSbbQysds2015NdBHeadPrivateHead();
        }

        public sbbPublicHead publicHead { get; set; }

        public T_taxMLSbbQysds2015NdBHeadPrivateHead privateHead { get; set; }
    }

    /// <summary>
    /// 法定代表人、会计主管，行业（1 工业企业，9 其他企业）、从业人数、资产总额（万元）和国家限制或禁止行业（Y/N）。
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2015NdBHeadPrivateHead {

        public string fddbr { get; set; }

        public string kjzg { get; set; }

        public string hyDm { get; set; }

        /// <summary>
        /// This and zczeQnpjs are strings, not numbers, so the text goes out exactly as set, and a
        /// null value drops the element.
        /// </summary>
        public string qycyrsQnpjrs { get; set; }

        public string zczeQnpjs { get; set; }

        public string gjxzhjzhy { get; set; }
    }

    /// <summary>
    /// Lines 1 to 21 of the sheet (F7 to F28): 按收入总额核定 (1-11), 按成本费用核定 (12-14), the tax
    /// (15-20) and the tax the bureau fixed (21). A line whose cell is empty is left out (xxxSpecified).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2015NdBBody {

        /// <summary>
        /// This field and the seven others without a Specified partner are always written, so an
        /// unset value goes out as 0 instead of being left out.
        /// </summary>
        public double asrzeSrze { get; set; }

        public double asrzeBzssr { get; set; }

        public double asrzeMssr { get; set; }

        public double gzlxsrmssr { get; set; }

        /// <summary>
        /// The flag carries XmlIgnore, so it never appears as an element itself. On writing, a
        /// false flag drops gzlxsrmssr. On reading, the serializer sets the flag to true when the
        /// element is present.
        /// </summary>
        [XmlIgnore]
        public bool gzlxsrmssrSpecified { get; set; }

        public double dfzfzqlxsr { get; set; }

        [XmlIgnore]
        public bool dfzfzqlxsrSpecified { get; set; }

        public double fhtjjmqyzjgxhldqyxsy { get; set; }

        [XmlIgnore]
        public bool fhtjjmqyzjgxhldqyxsySpecified { get; set; }

        public double fhtjdfylzzsr { get; set; }

        [XmlIgnore]
        public bool fhtjdfylzzsrSpecified { get; set; }

        public double qtmssr { get; set; }

        [XmlIgnore]
        public bool qtmssrSpecified { get; set; }

        public double asrzeYssre { get; set; }

        public double asrzeYssdl { get; set; }

        public double asrzeYnssde { get; set; }

        public double acbfyCbfyze { get; set; }

        public double acbfyYssdl { get; set; }

        [XmlIgnore]
        public bool acbfyYssdlSpecified { get; set; }

        public double acbfyYnssde { get; set; }

        [XmlIgnore]
        public bool acbfyYnssdeSpecified { get; set; }

        /// <summary>
        /// If sl1 is set but sl1Specified is left false, the rate is silently omitted, so each
        /// value and its flag must be set together.
        /// </summary>
        public double sl1 { get; set; }

        [XmlIgnore]
        public bool sl1Specified { get; set; }

        public double ynsdse { get; set; }

        [XmlIgnore]
        public bool ynsdseSpecified { get; set; }

        public double fhtjdxxwlqyjmsdse { get; set; }

        [XmlIgnore]
        public bool fhtjdxxwlqyjmsdseSpecified { get; set; }

        public double jbzs { get; set; }

        public double yyjsdse { get; set; }

        [XmlIgnore]
        public bool yyjsdseSpecified { get; set; }

        public double ybtsdse { get; set; }

        [XmlIgnore]
        public bool ybtsdseSpecified { get; set; }

        public double swjghdynsdse { get; set; }

        [XmlIgnore]
        public bool swjghdynsdseSpecified { get; set; }
    }

    /// <summary>The common head of the filing file: taxpayer, period, filler, fill date and print password.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbPublicHead {

        /// <summary>
        /// sssq is created here so the period start and end can be filled directly, and its element
        /// name comes from the property name sssq, not from rqfw.
        /// </summary>
        public sbbPublicHead() {
            this.sssq = new DateRange();
        }

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public DateRange sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>税款所属期间（yyyyMMdd）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DateRange {

        /// <summary>
        /// rqQ and rqZ are plain strings, so the serializer does not check them against the
        /// yyyyMMdd format and writes them as given.
        /// </summary>
        public string rqQ { get; set; }

        public string rqZ { get; set; }
    }
}
