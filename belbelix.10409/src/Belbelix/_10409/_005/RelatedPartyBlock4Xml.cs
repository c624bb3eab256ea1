/*
 * Maps the stored table-four file into XmlSerializer classes with no namespace: root, head and
 * body. The body holds the zlwjy totals and two groups, jwlwsrJydxjjy and jwlwzcJydxjjy. Each
 * group lists jwglxx rows, which carry djff, and jwfglxx rows, which do not. The two groups are
 * built from separate classes of identical shape, so a field added to one side has to be added to
 * the other by hand.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10409._005 {

    /// <summary>
    /// The stored file 10409_005: 表四 劳务表, the service income and expense (zlwjy) and the foreign related and
    /// unrelated parties of the income (jwlwsrJydxjjy) and of the expense (jwlwzcJydxjjy).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class RelatedPartyBlock4Xml {

        public RelatedPartyBlock4Xml() {
            this.sbbQysds2008NdGlywwlbgbFb4 = new T_taxMLSbbQysds2008NdGlywwlbgbFb4();
        }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb4 sbbQysds2008NdGlywwlbgbFb4 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb4 {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb4() {
            this.head = new _009.DeclarationHead();
            this.body = new T_taxMLSbbQysds2008NdGlywwlbgbFb4Body();
        }

        public _009.DeclarationHead head { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb4Body body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb4Body {

        /// <summary>
        /// zlwjy and both groups are built here, so each appears in the output even when empty.
        /// Only the row arrays inside the groups start null, and they are omitted until assigned.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb4Body() {
            this.zlwjy = new CapitalFlowReport();
            this.jwlwsrJydxjjy = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjy();
            this.jwlwzcJydxjjy = new T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjy();
        }

        public CapitalFlowReport zlwjy { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjy jwlwsrJydxjjy { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjy jwlwzcJydxjjy { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjy {

        /// <summary>
        /// Each entry becomes a jwglxx element placed directly inside jwlwsrJydxjjy, with no
        /// wrapping list element. The jwfglxx entries follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jwglxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwglxx[] jwglxx { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jwfglxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwfglxx[] jwfglxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwglxx {

        public string jwglfmc { get; set; }

        public string gjdqDm { get; set; }

        public string gjdqMc { get; set; }

        /// <summary>
        /// A double is always serialized. An untouched row writes jyje as 0, and a file without
        /// jyje reads back as 0.
        /// </summary>
        public double jyje { get; set; }

        /// <summary>
        /// Only the related-party row types have djff. The unrelated row types drop it and
        /// otherwise match field for field.
        /// </summary>
        public string djff { get; set; }

        public string beizhu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwsrJydxjjyJwfglxx {

        public string jwglfmc { get; set; }

        public string gjdqDm { get; set; }

        public string gjdqMc { get; set; }

        public double jyje { get; set; }

        public string beizhu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjy {

        /// <summary>
        /// The expense group reuses the element names jwglxx and jwfglxx, so in the XML these rows
        /// differ from the income rows only by their parent element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jwglxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwglxx[] jwglxx { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jwfglxx")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwfglxx[] jwfglxx { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwglxx {

        public string jwglfmc { get; set; }

        public string gjdqDm { get; set; }

        public string gjdqMc { get; set; }

        /// <summary>
        /// Again a double: it is written even when 0, so it can never be left out of the output.
        /// </summary>
        public double jyje { get; set; }

        public string djff { get; set; }

        public string beizhu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb4BodyJwlwzcJydxjjyJwfglxx {

        public string jwglfmc { get; set; }

        public string gjdqDm { get; set; }

        public string gjdqMc { get; set; }

        public double jyje { get; set; }

        public string beizhu { get; set; }
    }
}
