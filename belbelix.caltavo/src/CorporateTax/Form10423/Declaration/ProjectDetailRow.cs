/*
 * Binds a sdjmyhmxbGridVO element for XmlSerializer: a long, a string and seven doubles, each a
 * same-named child element with no computed members.
 */
using System;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable, XmlRoot("sdjmyhmxbGridVO")]
    public class ProjectDetailRow
    {
        /// <summary>
        /// This is integer-typed, so fractional or empty element text fails on read. An absent
        /// element reads as 0.
        /// </summary>
        [XmlElementAttribute(ElementName = "ewbhxh")]
        public long ewbhxh { get; set; }

        [XmlElementAttribute(ElementName = "ewbhmc")]
        public string ewbhmc { get; set; }

        /// <summary>
        /// The seven amounts are independently settable values. xmsde and jmsde are not derived
        /// from the others here.
        /// </summary>
        [XmlElementAttribute(ElementName = "xmsr")]
        public double xmsr { get; set; }

        [XmlElementAttribute(ElementName = "xmcb")]
        public double xmcb { get; set; }

        [XmlElementAttribute(ElementName = "xgsf")]
        public double xgsf { get; set; }

        [XmlElementAttribute(ElementName = "yftqjfy")]
        public double yftqjfy { get; set; }

        [XmlElementAttribute(ElementName = "nstze")]
        public double nstze { get; set; }

        [XmlElementAttribute(ElementName = "xmsde")]
        public double xmsde { get; set; }

        [XmlElementAttribute(ElementName = "jmsde")]
        public double jmsde { get; set; }
    }
}
