/*
 * Binds thirteen double properties to same-named child elements of a jrbxdjgqddsnlxbfsryhmxbVO
 * root for XmlSerializer, with no logic between them.
 */
using System;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable, XmlRoot("jrbxdjgqddsnlxbfsryhmxbVO")]
    public class IncomeDetailVO
    {
        /// <summary>
        /// Element names such as a1070131 are used exactly as written. Renaming the property leaves
        /// the XML unchanged, but editing ElementName changes the wire format. An absent element
        /// reads back as 0.
        /// </summary>
        [XmlElementAttribute(ElementName = "a1070131")]
        public double a1070131 { get; set; }

        [XmlElementAttribute(ElementName = "lxsrze")]
        public double lxsrze { get; set; }

        [XmlElementAttribute(ElementName = "lxjjsr")]
        public double lxjjsr { get; set; }

        [XmlElementAttribute(ElementName = "a1070134")]
        public double a1070134 { get; set; }

        [XmlElementAttribute(ElementName = "bfsrze")]
        public double bfsrze { get; set; }

        [XmlElementAttribute(ElementName = "ybfsr")]
        public double ybfsr { get; set; }

        [XmlElementAttribute(ElementName = "fbfsr")]
        public double fbfsr { get; set; }

        [XmlElementAttribute(ElementName = "fcbfsr")]
        public double fcbfsr { get; set; }

        [XmlElementAttribute(ElementName = "bfjjsr")]
        public double bfjjsr { get; set; }

        [XmlElementAttribute(ElementName = "a10701310")]
        public double a10701310 { get; set; }

        [XmlElementAttribute(ElementName = "qtlxsrze")]
        public double qtlxsrze { get; set; }

        [XmlElementAttribute(ElementName = "qtlxjjsr")]
        public double qtlxjjsr { get; set; }

        /// <summary>
        /// Like every other member here, this is written unconditionally. Nothing in the class
        /// computes it from the other twelve values.
        /// </summary>
        [XmlElementAttribute(ElementName = "hj")]
        public double hj { get; set; }
    }
}
