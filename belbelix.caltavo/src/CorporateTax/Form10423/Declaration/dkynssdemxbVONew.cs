/*
 * Binds a dkynssdemxbVONew root for XmlSerializer with fifteen doubles, each paired with an
 * XmlIgnore'd bool that the serializer treats as that element's Specified flag. The first eight
 * element names match ItemAmounts and the last seven are extra. Because every value is optional, a
 * caller must set both the amount and its flag for the element to appear. After deserialization, a
 * false flag marks an absent element, which the amount alone (0) cannot show.
 */
using System;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration
{
    /// <summary>
    /// 抵扣应纳税所得额计算表 VO类
    /// </summary>
    [Serializable, XmlRoot("dkynssdemxbVONew")]
    public class dkynssdemxbVONew
    {
        /// <summary>
        /// This shares its element name with ItemAmounts, so that child has the same wire format in
        /// both types. Only the root name and the optional handling differ.
        /// </summary>
        [XmlElementAttribute(ElementName = "bnxzfhtjgqtze")]
        public double bnxzfhtjgqtze { get; set; }
        /// <summary>
        /// Every flag defaults to false, so a fresh instance serializes to an empty root element
        /// until flags are set.
        /// </summary>
        [XmlIgnoreAttribute]
        public bool bnxzfhtjgqtzeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "ssgddklje")]
        public double ssgddklje { get; set; }
        [XmlIgnoreAttribute]
        public bool ssgddkljeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "bnxzkdkgqtze")]
        public double bnxzkdkgqtze { get; set; }
        [XmlIgnoreAttribute]
        public bool bnxzkdkgqtzeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "yqndjzswdkgqtzje")]
        public double yqndjzswdkgqtzje { get; set; }
        [XmlIgnoreAttribute]
        public bool yqndjzswdkgqtzjeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "bnkdkgqtze")]
        public double bnkdkgqtze { get; set; }
        [XmlIgnoreAttribute]
        public bool bnkdkgqtzeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "bnkyydkynssde")]
        public double bnkyydkynssde { get; set; }
        [XmlIgnoreAttribute]
        public bool bnkyydkynssdeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "bnsjdkynssde")]
        public double bnsjdkynssde { get; set; }
        [XmlIgnoreAttribute]
        public bool bnsjdkynssdeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "jzyhnddkgqtzye")]
        public double jzyhnddkgqtzye { get; set; }
        [XmlIgnoreAttribute]
        public bool jzyhnddkgqtzyeSpecified { get; set; }

        /// <summary>
        /// From this member on, the properties have no counterpart in ItemAmounts.
        /// </summary>
        [XmlElementAttribute(ElementName = "bncyxhhctqysdse")]
        public double bncyxhhctqysdse { get; set; }
        [XmlIgnoreAttribute]
        public bool bncyxhhctqysdseSpecified { get; set; }

        [XmlElementAttribute(ElementName = "bnxzdkdktze")]
        public double bnxzdkdktze { get; set; }
        [XmlIgnoreAttribute]
        public bool bnxzdkdktzeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "yqndjzdkdktzeye")]
        public double yqndjzdkdktzeye { get; set; }
        [XmlIgnoreAttribute]
        public bool yqndjzdkdktzeyeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "bnkdktze")]
        public double bnkdktze { get; set; }
        [XmlIgnoreAttribute]
        public bool bnkdktzeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "bnsjdkyfdynssde")]
        public double bnsjdkyfdynssde { get; set; }
        [XmlIgnoreAttribute]
        public bool bnsjdkyfdynssdeSpecified { get; set; }

        [XmlElementAttribute(ElementName = "jzyhnddkdtzrye")]
        public double jzyhnddkdtzrye { get; set; }
        [XmlIgnoreAttribute]
        public bool jzyhnddkdtzryeSpecified { get; set; }

        /// <summary>
        /// This is a plain value like the rest, and nothing sums the other fourteen into it. It is
        /// omitted unless hjSpecified is true.
        /// </summary>
        [XmlElementAttribute(ElementName = "hj")]
        public double hj { get; set; }
        [XmlIgnoreAttribute]
        public bool hjSpecified { get; set; }
    }
}
