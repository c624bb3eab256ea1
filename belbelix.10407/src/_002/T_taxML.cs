/*
 * Describes, for XmlSerializer, the taxML document of this schedule, laid out like the main
 * table's classes: a root with one form element holding a head and a body. The head has only the
 * common head. The body is a fixed list of amount lines plus a repeatable detail list, and every
 * amount line starts as a new sbbFjmJe whose amounts are 0 until filled.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10407._002 {

    /// <summary>
    /// The stored file 10407_002: the revenue, cost and expense schedule (sheet 1), 账载金额 and
    /// 依法申报金额 of rows 4 to 51, with the two named lines of other business income (rows 10, 11).
    /// </summary>
    [Serializable]
    [XmlRoot("taxML", IsNullable = false)]
    public class T_taxML {
        public T_taxMLSbbFjmQysdsNdAFb1 sbbFjmQysdsNdAFb1 { get; set; } = new T_taxMLSbbFjmQysdsNdAFb1();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAFb1 {
        public T_taxMLSbbFjmQysdsNdAFb1Head head { get; set; } = new T_taxMLSbbFjmQysdsNdAFb1Head();
        public T_taxMLSbbFjmQysdsNdAFb1Body body { get; set; } = new T_taxMLSbbFjmQysdsNdAFb1Body();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAFb1Head {
        /// <summary>
        /// Unlike the 10407_001 and 10407_003 heads, there is no privateHead here, so no country
        /// code or name is written for this schedule.
        /// </summary>
        public sbbPublicHead publicHead { get; set; } = new sbbPublicHead();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAFb1Body {
        public sbbFjmJe yysrhj { get; set; } = new sbbFjmJe();
        public sbbFjmJe zyywsr { get; set; } = new sbbFjmJe();
        public sbbFjmJe xshwsr { get; set; } = new sbbFjmJe();
        public sbbFjmJe tglwsr { get; set; } = new sbbFjmJe();
        public sbbFjmJe qtZyywsr { get; set; } = new sbbFjmJe();
        public sbbFjmJe qtywsr { get; set; } = new sbbFjmJe();
        /// <summary>
        /// XmlElement on the array makes each item a repeated qtywsrMx element placed straight in
        /// the body, between qtywsr and yycbhj, with no wrapping element. The array has no
        /// initializer, so it stays null until assigned, and then no detail elements are written.
        /// </summary>
        [XmlElement("qtywsrMx")]
        public T_taxMLSbbFjmQysdsNdAFb1BodyQtywsrMx[] qtywsrMx { get; set; }
        public sbbFjmJe yycbhj { get; set; } = new sbbFjmJe();
        public sbbFjmJe xshwcb { get; set; } = new sbbFjmJe();
        public sbbFjmJe tglwcb { get; set; } = new sbbFjmJe();
        public sbbFjmJe qtywcb { get; set; } = new sbbFjmJe();
        public sbbFjmJe qjfyhj { get; set; } = new sbbFjmJe();
        /// <summary>
        /// The yyfy group from here and the glfy group from glfyHj repeat the same sixteen suffixes
        /// in the same order, each led by its Hj line.
        /// </summary>
        public sbbFjmJe yyfyHj { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyGzxj { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyFlf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyZfgjj { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyTxbxjj { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyYlbxjj { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyZjf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyBxf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyGgxcf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyZgjyjf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyGhjf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyWxzctx { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyYwzdf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyTxf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyClf { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfyZlf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyHj { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyGzxj { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyFlf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyZfgjj { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyTxbxjj { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyYlbxjj { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyZjf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyBxf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyGgxcf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyZgjyjf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyGhjf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyWxzctx { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyYwzdf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyTxf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyClf { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfyZlf { get; set; } = new sbbFjmJe();
        /// <summary>
        /// Being last in declaration order, these three lines are the last elements of the body.
        /// </summary>
        public sbbFjmJe cwfyHj { get; set; } = new sbbFjmJe();
        public sbbFjmJe cwfyLx { get; set; } = new sbbFjmJe();
        public sbbFjmJe cwfyHdsy { get; set; } = new sbbFjmJe();
    }

    /// <summary>其他业务收入明细：名称与金额。</summary>
    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAFb1BodyQtywsrMx {
        /// <summary>
        /// The name is a plain string with no initializer; it stays null until set, while qtywsrJe
        /// below always exists.
        /// </summary>
        public string qtywsrMc { get; set; }
        public sbbFjmJe qtywsrJe { get; set; } = new sbbFjmJe();
    }
}
