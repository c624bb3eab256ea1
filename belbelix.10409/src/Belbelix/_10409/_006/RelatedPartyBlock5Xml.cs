/*
 * Maps the stored table-five file: a taxML root with no namespace, then head and body. The body
 * holds repeated syq rows, then repeated suoyq rows, then the single zj total. The row classes for
 * the two lists are separate but identical: each has a name, xmmc, and the sr and cr amount
 * objects that their constructors create.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10409._006 {

    /// <summary>
    /// The stored file 10409_006: 表五 无形资产表, eight lines of use rights (syq), seven of ownership (suoyq)
    /// and the total (zj), each with its income (sr) and expense (cr) amounts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class RelatedPartyBlock5Xml {

        public RelatedPartyBlock5Xml() {
            this.sbbQysds2008NdGlywwlbgbFb5 = new T_taxMLSbbQysds2008NdGlywwlbgbFb5();
        }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb5 sbbQysds2008NdGlywwlbgbFb5 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb5 {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb5() {
            this.head = new _009.DeclarationHead();
            this.body = new T_taxMLSbbQysds2008NdGlywwlbgbFb5Body();
        }

        public _009.DeclarationHead head { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb5Body body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb5Body {

        /// <summary>
        /// Only zj is built up front. syq and suoyq stay null until assigned, and a null list
        /// writes no elements, so the number of rows written is exactly the length of each array.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb5Body() {
            this.zj = new ItemRecord();
        }

        /// <summary>
        /// Each array entry is written as its own syq element directly under body, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("syq")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx[] syq { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("suoyq")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx1[] suoyq { get; set; }

        public ItemRecord zj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx {

        /// <summary>
        /// sr and cr are created here, so every row writes both amount elements even when only one
        /// side has values.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx() {
            this.sr = new ItemReceiptAmounts();
            this.cr = new ItemPaymentAmounts();
        }

        public string xmmc { get; set; }

        public ItemReceiptAmounts sr { get; set; }

        public ItemPaymentAmounts cr { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx1 {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb5BodyMxxx1() {
            this.sr = new ItemReceiptAmounts();
            this.cr = new ItemPaymentAmounts();
        }

        public string xmmc { get; set; }

        public ItemReceiptAmounts sr { get; set; }

        public ItemPaymentAmounts cr { get; set; }
    }
}
