/*
 * Single-value enum for XML serialization; XmlEnum makes the serializer read and write its member
 * as the given Chinese text.
 */
namespace belbelix._19803._004
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [Serializable, XmlType(AnonymousType=true, Namespace=""), GeneratedCode("xsd", "2.0.50727.3038")]
    public enum T_taxMLCnName
    {
        [XmlEnum("所有者权益变动表（2007版财务报表）")]
        所有者权益变动表2007版财务报表
    }
}
