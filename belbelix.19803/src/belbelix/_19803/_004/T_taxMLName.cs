/*
 * Single-value enum for XML serialization; without XmlEnum, the serializer reads and writes the
 * member's own name as the text.
 */
namespace belbelix._19803._004
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [Serializable, GeneratedCode("xsd", "2.0.50727.3038"), XmlType(AnonymousType=true, Namespace="")]
    public enum T_taxMLName
    {
        sbbCwbb2007Syzqybdb
    }
}
