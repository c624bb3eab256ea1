/*
 * Maps the stored cover file for XmlSerializer as three nested classes under a taxML root with no
 * namespace: sbbQysds2008NdGlywwlbgb, then head and body, then fm. Each constructor creates its
 * child, so a new instance writes all levels, and callers can fill nested fields without null
 * checks.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10409._001 {

    /// <summary>
    /// The stored file 10409_001: the cover (封面), its head and the cover facts (fm), as GetXmlBySheet
    /// writes it and GetXmlFileInfoByData reads it back.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class RelatedPartyCoverXml {

        public RelatedPartyCoverXml() {
            this.sbbQysds2008NdGlywwlbgb = new T_taxMLSbbQysds2008NdGlywwlbgb();
        }

        public T_taxMLSbbQysds2008NdGlywwlbgb sbbQysds2008NdGlywwlbgb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgb {

        public T_taxMLSbbQysds2008NdGlywwlbgb() {
            this.head = new _009.DeclarationHead();
            this.body = new T_taxMLSbbQysds2008NdGlywwlbgbBody();
        }

        public _009.DeclarationHead head { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbBody {

        /// <summary>
        /// The serializer runs this constructor before reading. A file without an fm element
        /// therefore still yields an empty fm object rather than null.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbBody() {
            this.fm = new TaxpayerCoverInfo();
        }

        public TaxpayerCoverInfo fm { get; set; }
    }
}
