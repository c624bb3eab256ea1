/*
 * Enums that pin fixed values for the cash-flow statement: a version, a name and a Chinese name.
 * Each enum has a single member and no namespace.
 */
namespace CashFlowStatementXml
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>Serialized as "V1.0"; the member name cannot contain a dot.</summary>
    [Serializable, GeneratedCode("xsd", "2.0.50727.3038"), XmlType(AnonymousType=true, Namespace="")]
    public enum T_taxMLVersion
    {
        [XmlEnum("V1.0")]
        V10
    }

    [Serializable, GeneratedCode("xsd", "2.0.50727.3038"), XmlType(AnonymousType=true, Namespace="")]
    public enum T_taxMLName
    {
        sbbCwbb2007Xjllb
    }

    [Serializable, GeneratedCode("xsd", "2.0.50727.3038"), XmlType(AnonymousType=true, Namespace="")]
    public enum T_taxMLCnName
    {
        /// <summary>
        /// XmlEnum supplies the written text, because it contains parentheses, which no C#
        /// identifier can hold.
        /// </summary>
        [XmlEnum("现金流量表（2007版财务报表）")]
        现金流量表2007版财务报表
    }
}
