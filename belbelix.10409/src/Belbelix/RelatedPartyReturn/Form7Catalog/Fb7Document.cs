using System;
using System.Xml.Serialization;

namespace belbelix._10409._008 {

    /// <summary>
    /// The stored file 10409_008: 表七 融通资金表, the investment ratio (tzbl) and the financing with foreign
    /// (jwglf) and domestic (jnglf) related parties (ReturnBody).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class Fb7Document {

        public Fb7Document() {
            this.sbbQysds2008NdGlywwlbgbFb7 = new T_taxMLSbbQysds2008NdGlywwlbgbFb7();
        }

        public T_taxMLSbbQysds2008NdGlywwlbgbFb7 sbbQysds2008NdGlywwlbgbFb7 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb7 {

        public T_taxMLSbbQysds2008NdGlywwlbgbFb7() {
            this.head = new _009.DeclarationHead();
            this.body = new ReturnBody();
        }

        public _009.DeclarationHead head { get; set; }

        public ReturnBody body { get; set; }
    }
}
