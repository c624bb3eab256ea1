/*
 * Maps the stored table-six file: a taxML root with no namespace, then head and body, then
 * repeated syq rows, repeated suoyq rows and one zj total. Unlike table five, the row classes
 * carry only the sr and cr amount objects and no name field. Rows are told apart only by their
 * position in each list.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10409._007 {

    /// <summary>
    /// The stored file 10409_007: 表六 固定资产表, seven lines of use rights (syq) and of ownership (suoyq) and the
    /// total (zj), each with its income (sr) and expense (cr) amounts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class RelatedPartyBlock6Xml {

        public RelatedPartyBlock6Xml() {
            this.sbbQysds2008NdGlywwlbgbFb6 = new T_taxMLSbbQysds2008NdGlywwlbgbFb6();
        }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb6 sbbQysds2008NdGlywwlbgbFb6 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb6 {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb6() {
            this.head = new _009.DeclarationHead();
            this.body = new T_taxMLSbbQysds2008NdGlywwlbgbFb6Body();
        }

        public _009.DeclarationHead head { get; set; }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb6Body body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb6Body {

        /// <summary>
        /// zj is built up front. The syq and suoyq arrays start null and write nothing until they
        /// are set.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb6Body() {
            this.zj = new TransactionRecord();
        }

        /// <summary>
        /// Entries are written as sibling syq elements directly in body, with no enclosing list
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("syq")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx[] syq { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("suoyq")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx1[] suoyq { get; set; }

        public TransactionRecord zj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx {

        /// <summary>
        /// Both amount objects are created, so each row writes sr and cr even when only one side is
        /// filled.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx() {
            this.sr = new ReceiptAmounts();
            this.cr = new PaymentAmounts();
        }

        /// <summary>
        /// sr and cr use ReceiptAmounts and PaymentAmounts, not the Item types of table five, so
        /// the amount layouts of the two tables are defined separately.
        /// </summary>
        public ReceiptAmounts sr { get; set; }

        public PaymentAmounts cr { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx1 {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb6BodyMxxx1() {
            this.sr = new ReceiptAmounts();
            this.cr = new PaymentAmounts();
        }

        public ReceiptAmounts sr { get; set; }

        public PaymentAmounts cr { get; set; }
    }
}
