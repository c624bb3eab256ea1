/*
 * Maps the stored table-three file into XmlSerializer classes with no namespace: root, then head
 * and body, then four body parts: zgx, ckmyxssr, and the jwxsdxjy and jwcgdxjy groups. Each group
 * holds two repeated row lists: jwglxx rows, which have a djff field, and jwfglxx rows, which do
 * not. The sales and purchase groups use separate row classes of the same shape, so a change to
 * one row layout has to be repeated in the other to keep the two parts alike.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10409._004 {

    /// <summary>
    /// The stored file 10409_004: 表三 购销表, the purchases and sales (zgx), the export sales (ckmyxssr) and the
    /// foreign related and unrelated parties of the sales (jwxsdxjy) and of the purchases (jwcgdxjy).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class RelatedPartyBlock3Xml {

        public RelatedPartyBlock3Xml() {
            this.sbbQysds2008NdGlywwlbgbFb3 = new T_taxMLSbbQysds2008NdGlywwlbgbFb3();
        }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb3 sbbQysds2008NdGlywwlbgbFb3 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb3 {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb3() {
            this.head = new _009.DeclarationHead();
            this.body = new T_taxMLSbbQysds2008NdGlywwlbgbFb3Body();
        }

        public _009.DeclarationHead head { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb3Body body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb3Body {

        /// <summary>
        /// All four body parts are created here, so each is written at least as an empty element,
        /// and a file missing one still deserializes to an object. The row arrays inside the two
        /// groups stay null.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb3Body() {
            this.zgx = new RelatedTransactionDetail();
            this.ckmyxssr = new SalesIncomeSummary();
            this.jwxsdxjy = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjy();
            this.jwcgdxjy = new T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjy();
        }

        public RelatedTransactionDetail zgx { get; set; }

        public SalesIncomeSummary ckmyxssr { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjy jwxsdxjy { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjy jwcgdxjy { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjy {

        /// <summary>
        /// With no wrapper attribute, the jwglxx rows appear as repeated jwglxx elements directly
        /// inside jwxsdxjy, followed by the jwfglxx rows. Null arrays write nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jwglxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwglxx[] jwglxx { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jwfglxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwfglxx[] jwfglxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwglxx {

        public string jwglfmc { get; set; }

        public string gjdqDm { get; set; }

        public string gjdqMc { get; set; }

        /// <summary>
        /// jyje is a double, which is a value type, so the serializer always writes it, as 0 when
        /// unset. A missing element reads back as 0.
        /// </summary>
        public double jyje { get; set; }

        /// <summary>
        /// Only the related-party rows have djff. The unrelated rows below have the same fields
        /// apart from this one.
        /// </summary>
        public string djff { get; set; }

        public string beizhu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwxsdxjyJwfglxx {

        public string jwglfmc { get; set; }

        public string gjdqDm { get; set; }

        public string gjdqMc { get; set; }

        public double jyje { get; set; }

        public string beizhu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjy {

        /// <summary>
        /// Same layout as the sales group, but typed with the purchase row classes. The element
        /// names jwglxx and jwfglxx are identical, so in the XML only the parent element tells
        /// sales rows from purchase rows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jwglxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwglxx[] jwglxx { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jwfglxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwfglxx[] jwfglxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwglxx {

        public string jwglfmc { get; set; }

        public string gjdqDm { get; set; }

        public string gjdqMc { get; set; }

        /// <summary>
        /// As with the sales rows, this double is always written and defaults to 0.
        /// </summary>
        public double jyje { get; set; }

        public string djff { get; set; }

        public string beizhu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb3BodyJwcgdxjyJwfglxx {

        public string jwglfmc { get; set; }

        public string gjdqDm { get; set; }

        public string gjdqMc { get; set; }

        public double jyje { get; set; }

        public string beizhu { get; set; }
    }
}
