/*
 * Declares the XmlSerializer object model of a taxML document in the chinatax dataspec namespace.
 * The root holds sbbQysdsNdBZb, which splits into a head and a body. The head is the shared
 * sbbPublicHead plus a private head with two names. The body holds amounts plus two nested groups,
 * ynssdeAsrze and ynssdeAcbfy. Constructors create every child object, so a fresh root can be
 * filled through nested paths without null checks. Element names come from the property names, and
 * only name, version and cnName become attributes.
 */
using System;
using System.Xml.Serialization;
using belbelix.taxMLsbbQysds2014NdB;

namespace belbelix._10424._001 {

    /// <summary>
    /// The stored file 10424_001: the main table of the annual return (B) as the form fills it,
    /// one element per line of the sheet. ReportOperation writes it on save and reads it back to
    /// build the exported sbbQysds2014NdB file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            // After new T_taxML() the whole tree exists down to sssq, because sbbPublicHead's
            // constructor creates its DateRange as well. None of the three root attributes is set
            // here.
            this.sbbQysdsNdBZb = new T_taxMLSbbQysdsNdBZb();
        }

        public T_taxMLSbbQysdsNdBZb sbbQysdsNdBZb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdBZb {

        public T_taxMLSbbQysdsNdBZb() {
            this.head = new T_taxMLSbbQysdsNdBZbHead();
            this.body = new T_taxMLSbbQysdsNdBZbBody();
        }

        public T_taxMLSbbQysdsNdBZbHead head { get; set; }

        public T_taxMLSbbQysdsNdBZbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdBZbHead {

        public T_taxMLSbbQysdsNdBZbHead() {
            // publicHead uses the sbbPublicHead type from taxMLsbbQysds2014NdB, so this head has
            // the same shape as the head of the exported file.
            this.publicHead = new sbbPublicHead();
            this.privateHead = new T_taxMLSbbQysdsNdBZbHeadPrivateHead();
        }

        public sbbPublicHead publicHead { get; set; }

        public T_taxMLSbbQysdsNdBZbHeadPrivateHead privateHead { get; set; }
    }

    /// <summary>法定代表人、会计主管。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdBZbHeadPrivateHead {

        public string fddbr { get; set; }

        public string kjzg { get; set; }
    }

    /// <summary>
    /// Lines 1 to 16 of the sheet (F7 to F22) and the enterprise facts of row 23: average
    /// headcount, average total assets and the industry (01 工业企业, 02 其他企业).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdBZbBody {

        public T_taxMLSbbQysdsNdBZbBody() {
            // Both groups are always created, and XmlSerializer writes any non-null object, so
            // both elements appear in the output even when only one of them is filled.
            this.ynssdeAsrze = new T_taxMLSbbQysdsNdBZbBodyYnssdeAsrze();
            this.ynssdeAcbfy = new T_taxMLSbbQysdsNdBZbBodyYnssdeAcbfy();
        }

        public T_taxMLSbbQysdsNdBZbBodyYnssdeAsrze ynssdeAsrze { get; set; }

        public T_taxMLSbbQysdsNdBZbBodyYnssdeAcbfy ynssdeAcbfy { get; set; }

        /// <summary>
        /// No xxxSpecified companion is declared among these members, so XmlSerializer writes each
        /// double, including 0.
        /// </summary>
        public double ynsdseSysl { get; set; }

        public double ynsdse { get; set; }

        public double ybtsdseJfhtjdxxwlqyjmsdse { get; set; }

        public double ybtsdseYyjsdse { get; set; }

        public double ybtsdse { get; set; }

        public double swjghdYnsdse { get; set; }

        /// <summary>
        /// qysdsrsQnpj is not used here; qycyrsQnpj is a long, unlike the amounts, so it can hold
        /// whole numbers only.
        /// </summary>
        public long qycyrsQnpj { get; set; }

        public double zczeQnpj { get; set; }

        public string sshyGyQt { get; set; }
    }

    /// <summary>按收入总额核定应纳税所得额。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdBZbBodyYnssdeAsrze {

        public double srze { get; set; }

        /// <summary>
        /// Both groups contain swjghdYssdl and ynssde. Each group has its own parent element, which
        /// keeps the same-named values apart in the XML.
        /// </summary>
        public double bzssr { get; set; }

        public double mssr { get; set; }

        public double yssre { get; set; }

        public double swjghdYssdl { get; set; }

        public double ynssde { get; set; }
    }

    /// <summary>按成本费用核定应纳税所得额。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysdsNdBZbBodyYnssdeAcbfy {

        public double cbfyze { get; set; }

        public double swjghdYssdl { get; set; }

        public double ynssde { get; set; }
    }
}
