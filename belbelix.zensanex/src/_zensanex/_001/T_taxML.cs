/*
 * Defines the XML shape of a taxML document in the shown namespace. The root holds one
 * sbbQysds2015JdAZb element, which holds a head and a body, and the head holds the shared
 * sbbPublicHead. Each constructor builds its children at once, so a new root already has a
 * non-null path down to publicHead and to body.
 */
using System;
using System.Xml.Serialization;
using belbelix.Form10431Declaration;

namespace belbelix._zensanex._001 {

    /// <summary>
    /// The stored file zensanex_001: the main table (A200000) as the form fills it, with the head
    /// of the filing file. ReportOperation writes it on save.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        /// <summary>
        /// XmlSerializer creates the root through this parameterless constructor, so the chain
        /// below it exists as soon as the root does.
        /// </summary>
        public T_taxML() {
            this.sbbQysds2015JdAZb = new T_taxMLSbbQysds2015JdAZb();
        }

        public T_taxMLSbbQysds2015JdAZb sbbQysds2015JdAZb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysds2015JdAZb {

        public T_taxMLSbbQysds2015JdAZb() {
            this.head = new T_taxMLSbbQysds2015JdAZbHead();
            this.body = new T_taxMLSbbQysds2015JdAZbBody();
        }

        /// <summary>
        /// No attribute renames these properties, so they are written as elements named head and
        /// body.
        /// </summary>
        public T_taxMLSbbQysds2015JdAZbHead head { get; set; }

        public T_taxMLSbbQysds2015JdAZbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysds2015JdAZbHead {

        public T_taxMLSbbQysds2015JdAZbHead() {
            this.publicHead = new sbbPublicHead();
        }

        /// <summary>
        /// Written as the publicHead element inside head.
        /// </summary>
        public sbbPublicHead publicHead { get; set; }
    }
}
