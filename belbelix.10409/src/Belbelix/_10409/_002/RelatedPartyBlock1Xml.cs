/*
 * Maps the stored table-one file: a taxML root with no namespace, a head, and a body element that
 * wraps one fb1Mxxx element per related party. The constructors build the root and head, but not
 * the row array, so the caller has to supply the rows.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10409._002 {

    /// <summary>
    /// The stored file 10409_002: 表一 关联关系表, one fb1Mxxx per related party.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class RelatedPartyBlock1Xml {

        public RelatedPartyBlock1Xml() {
            this.sbbQysds2008NdGlywwlbgbFb1 = new T_taxMLSbbQysds2008NdGlywwlbgbFb1();
        }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb1 sbbQysds2008NdGlywwlbgbFb1 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb1 {

        /// <summary>
        /// body is not created here. While it is null, the serializer leaves the body element out
        /// entirely.
        /// </summary>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb1() {
            this.head = new _009.DeclarationHead();
        }

        public _009.DeclarationHead head { get; set; }

        /// <summary>
        /// XmlArray with XmlArrayItem writes a single body wrapper with one fb1Mxxx child per
        /// entry. Because IsNullable is false, null entries are skipped rather than written as nil
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("body")]
        [System.Xml.Serialization.XmlArrayItemAttribute("fb1Mxxx", IsNullable = false)]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx[] body { get; set; }
    }

    /// <summary>关联方名称、纳税人识别号、国家（地区）、地址、法定代表人、关联关系类型。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb1Fb1Mxxx() {
            this.glgxlx = new RelationshipType();
        }

        public string glfmc { get; set; }

        public string nsrsbh { get; set; }

        public string gjdqMc { get; set; }

        public string gjdqDm { get; set; }

        public string dz { get; set; }

        public string fddbr { get; set; }

        public RelationshipType glgxlx { get; set; }
    }
}
