/*
 * Models the taxML file of the fiscal-subsidy income and expenditure statement: a root with three
 * enum attributes and one report section, which holds a head and a list of lines, each with a line
 * number and two year amounts. No class here has a constructor, so every child object and the line
 * array start null and must be created before serializing.
 */
namespace belbelix._19821._004 {
    using System.Xml.Serialization;
    using belbelix.FinancialReports.IncomeExpense;

    /// <summary>19821_004 财政补助收入支出表: the taxML file that SaveData004 writes from sheet 3.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute("T_taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TaxBasisDocument {

        public T_taxMLSbbCwbb19821ZxxxCzbzsrzcb sbbCwbb19821ZxxxCzbzsrzcb { get; set; }

        /// <summary>
        /// These enum names resolve to the types declared in this namespace below, not to the
        /// same-named ones from the imported IncomeExpense namespace, because members of the
        /// enclosing namespace win over using directives. As a result, name is written as
        /// sbbCwbb19821ZxxxCzbzsrzcb.
        /// </summary>
        [XmlAttributeAttribute()]
        public T_taxMLVersion version { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLName name { get; set; }

        [XmlAttributeAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19821ZxxxCzbzsrzcb {

        public IncomeExpenseHead head { get; set; }

        [XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public TaxBasisItem[] body { get; set; }
    }

    /// <summary>One line: line number (hc), this year and last year.</summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TaxBasisItem {

        /// <summary>
        /// hc is a string and is written as given; a null value omits the element.
        /// </summary>
        public string hc { get; set; }

        public double bns { get; set; }

        public double sns { get; set; }
    }
}

namespace belbelix._19821._004
{
    // 19821_004 财政补助收入支出表: the version, name and Chinese name that the root taxML element carries.
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion
    {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName
    {
        [System.Xml.Serialization.XmlEnumAttribute("sbbCwbb19821ZxxxCzbzsrzcb")]
        sbbCwbb19821ZxxxCzbzsrzcb,
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName
    {
        [System.Xml.Serialization.XmlEnumAttribute("财政补助收入支出表（中小学校财务报表）")]
        财政补助收入支出表中小学校财务报表,
    }
}
