/*
 * Single-value enum for XML serialization; XmlEnum maps member V10 to the text "V1.0", since a C#
 * identifier cannot hold the dot.
 */
namespace belbelix._19803._004
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [Serializable, GeneratedCode("xsd", "2.0.50727.3038"), XmlType(AnonymousType=true, Namespace="")]
    public enum T_taxMLVersion
    {
        [XmlEnum("V1.0")]
        V10
    }
}
