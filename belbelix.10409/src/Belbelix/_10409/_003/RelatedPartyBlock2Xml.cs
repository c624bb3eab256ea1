/*
 * Maps the stored table-two file: a taxML root with no namespace, holding head and a body that
 * contains the szxx facts and the mxxx lines. The constructors create head, body and szxx, and
 * leave the mxxx array to the caller.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10409._003 {

    /// <summary>
    /// The stored file 10409_003: 表二 关联交易汇总表, the documentation facts (szxx) and its twelve lines (mxxx).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class RelatedPartyBlock2Xml {

        public RelatedPartyBlock2Xml() {
            this.sbbQysds2008NdGlywwlbgbFb2 = new T_taxMLSbbQysds2008NdGlywwlbgbFb2();
        }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb2 sbbQysds2008NdGlywwlbgbFb2 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb2 {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb2() {
            this.head = new _009.DeclarationHead();
            this.body = new T_taxMLSbbQysds2008NdGlywwlbgbFb2Body();
        }

        public _009.DeclarationHead head { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb2Body body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb2Body {

        /// <summary>
        /// szxx is built up front, so it is written, at least as an empty element, even when
        /// nothing fills it.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2Body() {
            this.szxx = new DocumentationStatus();
        }

        public DocumentationStatus szxx { get; set; }

        /// <summary>
        /// XmlElement writes each array entry as its own mxxx element directly under body, with no
        /// wrapper. A null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mxxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx[] mxxx { get; set; }
    }
}
