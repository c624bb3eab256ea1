/*
 * Binds a fhtjdjmqyzjdgxhldqyxtzsyyhmxbGridVO element to an object for XmlSerializer: three
 * strings and thirteen doubles, each read and written as a same-named child element. When this
 * type is nested inside another serialized class, the enclosing member's mapping decides the
 * element name instead of this XmlRoot.
 */
using System;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable, XmlRoot("fhtjdjmqyzjdgxhldqyxtzsyyhmxbGridVO")]
    public class InvestmentDetailRow
    {
        [XmlElementAttribute(ElementName = "btzqy")]
        public string btzqy { get; set; }

        [XmlElementAttribute(ElementName = "tzxz")]
        public string tzxz { get; set; }

        [XmlElementAttribute(ElementName = "tzcb")]
        public double tzcb { get; set; }

        /// <summary>
        /// This is a raw double with no range check or scaling, so it is written exactly as
        /// assigned.
        /// </summary>
        [XmlElementAttribute(ElementName = "tzbl")]
        public double tzbl { get; set; }

        /// <summary>
        /// This is kept as a string, so its text is passed through verbatim with no parsing. A null
        /// value omits the element.
        /// </summary>
        [XmlElementAttribute(ElementName = "btzlrfpqrjejdsj")]
        public string btzlrfpqrjejdsj { get; set; }

        [XmlElementAttribute(ElementName = "btzlrfpqrjesyje")]
        public double btzlrfpqrjesyje { get; set; }

        [XmlElementAttribute(ElementName = "btzqsqrjeqssyzc")]
        public double btzqsqrjeqssyzc { get; set; }

        [XmlElementAttribute(ElementName = "btzqsqrjeljwfplryygj")]
        public double btzqsqrjeljwfplryygj { get; set; }

        [XmlElementAttribute(ElementName = "btzqsqrjeyqrgxsd")]
        public double btzqsqrjeyqrgxsd { get; set; }

        [XmlElementAttribute(ElementName = "chjstzqrjezc")]
        public double chjstzqrjezc { get; set; }

        [XmlElementAttribute(ElementName = "chjstzqrjejstzbl")]
        public double chjstzqrjejstzbl { get; set; }

        [XmlElementAttribute(ElementName = "chjstzqrjeshcstzcb")]
        public double chjstzqrjeshcstzcb { get; set; }

        [XmlElementAttribute(ElementName = "chjstzqrjeqdcgsh")]
        public double chjstzqrjeqdcgsh { get; set; }

        [XmlElementAttribute(ElementName = "chjstzqrjeljwfplryygj")]
        public double chjstzqrjeljwfplryygj { get; set; }

        [XmlElementAttribute(ElementName = "chjstzqrjeyqrgxsd")]
        public double chjstzqrjeyqrgxsd { get; set; }

        /// <summary>
        /// This value is independent of the other members, since nothing here sums them into it.
        /// </summary>
        [XmlElementAttribute(ElementName = "hj")]
        public double hj { get; set; }
    }
}
