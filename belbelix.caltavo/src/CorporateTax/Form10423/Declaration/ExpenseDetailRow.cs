/*
 * Maps one XML element with root name yffyjjkcyhmxbGridVO to a flat object for XmlSerializer. It
 * has one string and eighteen double properties, and each attribute binds a property to a child
 * element of the same name. No member computes or checks another, so every value written is
 * exactly what the caller assigned.
 */
using System;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration
{
    /// <summary>
    /// 研发费用加计扣除优惠明细表 VO类
    /// </summary>
    [Serializable, XmlRoot("yffyjjkcyhmxbGridVO")]
    public class ExpenseDetailRow
    {
        /// <summary>
        /// This is the only string member. If it is left null, no element is written, and an absent
        /// element reads back as null. An empty string still produces an empty element.
        /// </summary>
        [XmlElementAttribute(ElementName = "yfxm")]
        public string yfxm { get; set; }

        /// <summary>
        /// None of the doubles has a Specified companion, so each is always written, including 0.
        /// Values use invariant-culture formatting, so 1500.25 is written as 1500.25 whatever the
        /// thread culture. An absent element reads back as 0, while an empty element fails to
        /// parse.
        /// </summary>
        [XmlElementAttribute(ElementName = "bnyfhdzjxhclrldlf")]
        public double bnyfhdzjxhclrldlf { get; set; }

        [XmlElementAttribute(ElementName = "bnyfzjcsyfhdbqyzzryfy")]
        public double bnyfzjcsyfhdbqyzzryfy { get; set; }

        [XmlElementAttribute(ElementName = "bnyfzmyyyfhdygzjf")]
        public double bnyfzmyyyfhdygzjf { get; set; }

        [XmlElementAttribute(ElementName = "bnyfzmyyyfhdygwxzctxf")]
        public double bnyfzmyyyfhdygwxzctxf { get; set; }

        [XmlElementAttribute(ElementName = "bnyfzjsycpszygfyyp")]
        public double bnyfzjsycpszygfyyp { get; set; }

        [XmlElementAttribute(ElementName = "bnyffymxyfcglzpsys")]
        public double bnyffymxyfcglzpsys { get; set; }

        [XmlElementAttribute(ElementName = "bnyfktkfjsxcyfxyyzlcsyf")]
        public double bnyfktkfjsxcyfxyyzlcsyf { get; set; }

        [XmlElementAttribute(ElementName = "bnyffymxsjdzzlfyfy")]
        public double bnyffymxsjdzzlfyfy { get; set; }

        [XmlElementAttribute(ElementName = "bnyfndyffyhj")]
        public double bnyfndyffyhj { get; set; }

        [XmlElementAttribute(ElementName = "zwbzssrclczxzj")]
        public double zwbzssrclczxzj { get; set; }

        [XmlElementAttribute(ElementName = "kjjkcyffyhj")]
        public double kjjkcyffyhj { get; set; }

        [XmlElementAttribute(ElementName = "fyhbfjrbnsyje")]
        public double fyhbfjrbnsyje { get; set; }

        [XmlElementAttribute(ElementName = "fyhbfjrbnyffyjjkce")]
        public double fyhbfjrbnyffyjjkce { get; set; }

        [XmlElementAttribute(ElementName = "zbhbfbnxcwxzcje")]
        public double zbhbfbnxcwxzcje { get; set; }

        [XmlElementAttribute(ElementName = "zbhbfbnxcwxzcjjtxe")]
        public double zbhbfbnxcwxzcjjtxe { get; set; }

        [XmlElementAttribute(ElementName = "zbhbfyqndxcwxzcbnjjtxe")]
        public double zbhbfyqndxcwxzcbnjjtxe { get; set; }

        [XmlElementAttribute(ElementName = "zbhbfwxzcbnjjtxe")]
        public double zbhbfwxzcbnjjtxe { get; set; }

        /// <summary>
        /// This value is assigned independently. No member here derives it from the preceding
        /// amounts, so the caller is the only thing that keeps it consistent with them.
        /// </summary>
        [XmlElementAttribute(ElementName = "bnyffyjjkcehj")]
        public double bnyffyjjkcehj { get; set; }
    }
}
