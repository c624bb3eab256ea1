/*
 * Maps the taxML document for sheet 11 onto nested objects for XmlSerializer. AppendixSheet11Xml
 * holds sbbQysdsNdAGyjzNstzb, which holds a head with only publicHead and a body of five blocks.
 * The five block classes declare the same ten double columns in the same order, ending with hj,
 * but share no base type, so adding or renaming a column means editing all five. Every constructor
 * creates its children, so a new tree writes every block with every column as 0 until values are
 * set.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._012 {

    /// <summary>
    /// The stored file 10421_012: 以公允价值计量资产纳税调整表 (sheet 11).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet11Xml {

        public AppendixSheet11Xml() {
            // The single child is created here so the root always has it. On read, XmlSerializer
            // builds this default and then overwrites it if the element is present.
            this.sbbQysdsNdAGyjzNstzb = new SbbQysdsNdAGyjzNstzb();
        }

        public SbbQysdsNdAGyjzNstzb sbbQysdsNdAGyjzNstzb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGyjzNstzb {

        public SbbQysdsNdAGyjzNstzb() {
            this.head = new SbbQysdsNdAGyjzNstzbHead();
            this.body = new SbbQysdsNdAGyjzNstzbBody();
        }

        public SbbQysdsNdAGyjzNstzbHead head { get; set; }

        public SbbQysdsNdAGyjzNstzbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGyjzNstzbBody {

        public SbbQysdsNdAGyjzNstzbBody() {
            // The block elements are written in the body's property order: qcjeZzje, qcjeJsjc,
            // qmjeZzje, qmjeJsjc, then nstze. The order of these assignments does not affect the
            // output.
            this.qcjeZzje = new SbbQysdsNdAGyjzNstzbBodyQcjeZzje();
            this.qcjeJsjc = new SbbQysdsNdAGyjzNstzbBodyQcjeJsjc();
            this.qmjeZzje = new SbbQysdsNdAGyjzNstzbBodyQmjeZzje();
            this.qmjeJsjc = new SbbQysdsNdAGyjzNstzbBodyQmjeJsjc();
            this.nstze = new SbbQysdsNdAGyjzNstzbBodyNstze();
        }

        public SbbQysdsNdAGyjzNstzbBodyQcjeZzje qcjeZzje { get; set; }

        public SbbQysdsNdAGyjzNstzbBodyQcjeJsjc qcjeJsjc { get; set; }

        public SbbQysdsNdAGyjzNstzbBodyQmjeZzje qmjeZzje { get; set; }

        public SbbQysdsNdAGyjzNstzbBodyQmjeJsjc qmjeJsjc { get; set; }

        public SbbQysdsNdAGyjzNstzbBodyNstze nstze { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGyjzNstzbBodyNstze {

        /// <summary>
        /// These are the same ten columns as the other four blocks. hj is stored beside them and is
        /// not derived from them here, so a caller that sets jrzc to 100 and jrfz to 40 still
        /// writes hj as 0 unless it sets hj as well.
        /// </summary>
        public double jrzc { get; set; }

        public double jrzcJyxjrzc { get; set; }

        public double jrzcYsjrgj { get; set; }

        public double jrzcQtjrzc { get; set; }

        public double jrfz { get; set; }

        public double jrfzJyxjrfz { get; set; }

        public double jrfzYsjrgj { get; set; }

        public double jrfzQtjrfz { get; set; }

        public double tzxfdc { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGyjzNstzbBodyQmjeJsjc {

        /// <summary>
        /// The element for this block is named qmjeJsjc after the body property, not after this
        /// class. Renaming the class leaves the XML unchanged; renaming the property changes it.
        /// </summary>
        public double jrzc { get; set; }

        public double jrzcJyxjrzc { get; set; }

        public double jrzcYsjrgj { get; set; }

        public double jrzcQtjrzc { get; set; }

        public double jrfz { get; set; }

        public double jrfzJyxjrfz { get; set; }

        public double jrfzYsjrgj { get; set; }

        public double jrfzQtjrfz { get; set; }

        public double tzxfdc { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGyjzNstzbBodyQmjeZzje {

        /// <summary>
        /// This block has the same ten columns as qmjeJsjc. For a column such as tzxfdc, the
        /// written path is taxML/sbbQysdsNdAGyjzNstzb/body/qmjeZzje/tzxfdc.
        /// </summary>
        public double jrzc { get; set; }

        public double jrzcJyxjrzc { get; set; }

        public double jrzcYsjrgj { get; set; }

        public double jrzcQtjrzc { get; set; }

        public double jrfz { get; set; }

        public double jrfzJyxjrfz { get; set; }

        public double jrfzYsjrgj { get; set; }

        public double jrfzQtjrfz { get; set; }

        public double tzxfdc { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGyjzNstzbBodyQcjeJsjc {

        public double jrzc { get; set; }

        public double jrzcJyxjrzc { get; set; }

        public double jrzcYsjrgj { get; set; }

        public double jrzcQtjrzc { get; set; }

        public double jrfz { get; set; }

        public double jrfzJyxjrfz { get; set; }

        public double jrfzYsjrgj { get; set; }

        public double jrfzQtjrfz { get; set; }

        public double tzxfdc { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGyjzNstzbBodyQcjeZzje {

        /// <summary>
        /// Reading a document with a missing column leaves that property at 0, since a double has
        /// no null state and nothing here marks a column optional.
        /// </summary>
        public double jrzc { get; set; }

        public double jrzcJyxjrzc { get; set; }

        public double jrzcYsjrgj { get; set; }

        public double jrzcQtjrzc { get; set; }

        public double jrfz { get; set; }

        public double jrfzJyxjrfz { get; set; }

        public double jrfzYsjrgj { get; set; }

        public double jrfzQtjrfz { get; set; }

        public double tzxfdc { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAGyjzNstzbHead {

        /// <summary>
        /// Unlike the sheet 10 head, this head has no privateHead, so only publicHead is written
        /// under head.
        /// </summary>
        public SbbQysdsNdAGyjzNstzbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}
