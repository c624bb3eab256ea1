/*
 * Gives XmlSerializer a dkynssdemxbVO root with eight double children, whose element names match
 * the first eight of dkynssdemxbVONew. Unlike that class, these have no Specified flags, so all
 * eight are always emitted, zeros included.
 */
using System;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration
{
    /// <summary>
    /// 抵扣应纳税所得额计算表 VO类
    /// </summary>
    [Serializable, XmlRoot("dkynssdemxbVO")]
    public class ItemAmounts
    {
        /// <summary>
        /// An absent element leaves 0 on read. After deserialization, a missing value and an
        /// explicit 0 cannot be told apart.
        /// </summary>
        [XmlElementAttribute(ElementName = "bnxzfhtjgqtze")]
        public double bnxzfhtjgqtze { get; set; }

        [XmlElementAttribute(ElementName = "ssgddklje")]
        public double ssgddklje { get; set; }

        [XmlElementAttribute(ElementName = "bnxzkdkgqtze")]
        public double bnxzkdkgqtze { get; set; }

        [XmlElementAttribute(ElementName = "yqndjzswdkgqtzje")]
        public double yqndjzswdkgqtzje { get; set; }

        [XmlElementAttribute(ElementName = "bnkdkgqtze")]
        public double bnkdkgqtze { get; set; }

        [XmlElementAttribute(ElementName = "bnkyydkynssde")]
        public double bnkyydkynssde { get; set; }

        [XmlElementAttribute(ElementName = "bnsjdkynssde")]
        public double bnsjdkynssde { get; set; }

        [XmlElementAttribute(ElementName = "jzyhnddkgqtzye")]
        public double jzyhnddkgqtzye { get; set; }
    }
}
