/*
 * Describes, for XmlSerializer, the taxML document of one return: a root holding a single form
 * element, whose head carries the common and private heads and whose body carries twenty-three
 * amount lines. Every reference property starts as a new object, so a freshly built root already
 * has the full tree, and code can assign nested values directly without creating anything first.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10407._001 {

    /// <summary>
    /// The stored file 10407_001: the main table (sheet 0) of the non-resident enterprise income tax
    /// annual return, lines 1 to 23 (rows 8 to 30), 账载金额, 依法申报金额 and 备注 of each line.
    /// </summary>
    [Serializable]
    [XmlRoot("taxML", IsNullable = false)]
    public class T_taxML {
        /// <summary>
        /// No XmlElement names are given below the root, so each element is named after its
        /// property; renaming a property renames the element in the produced XML.
        /// </summary>
        public T_taxMLSbbFjmQysdsNdAZb sbbFjmQysdsNdAZb { get; set; } = new T_taxMLSbbFjmQysdsNdAZb();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAZb {
        public T_taxMLSbbFjmQysdsNdAZbHead head { get; set; } = new T_taxMLSbbFjmQysdsNdAZbHead();
        public T_taxMLSbbFjmQysdsNdAZbBody body { get; set; } = new T_taxMLSbbFjmQysdsNdAZbBody();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAZbHead {
        public sbbPublicHead publicHead { get; set; } = new sbbPublicHead();
        public sbbFjmPrivateHead privateHead { get; set; } = new sbbFjmPrivateHead();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAZbBody {
        /// <summary>
        /// XmlSerializer writes these in declaration order, so moving a property changes where its
        /// element appears in the body.
        /// </summary>
        public sbbFjmJe yysr { get; set; } = new sbbFjmJe();
        public sbbFjmJe yycb { get; set; } = new sbbFjmJe();
        public sbbFjmJe yysjjfj { get; set; } = new sbbFjmJe();
        public sbbFjmJe yyfy { get; set; } = new sbbFjmJe();
        public sbbFjmJe glfy { get; set; } = new sbbFjmJe();
        public sbbFjmJe cwfy { get; set; } = new sbbFjmJe();
        public sbbFjmJe yylr { get; set; } = new sbbFjmJe();
        public sbbFjmJe yywsr { get; set; } = new sbbFjmJe();
        public sbbFjmJe yywzc { get; set; } = new sbbFjmJe();
        public sbbFjmJe lrze { get; set; } = new sbbFjmJe();
        public sbbFjmJe qtysxmtze { get; set; } = new sbbFjmJe();
        public sbbFjmJe kmbYqndks { get; set; } = new sbbFjmJe();
        public sbbFjmJe ynssde { get; set; } = new sbbFjmJe();
        public sbbFjmJe fdsl { get; set; } = new sbbFjmJe();
        /// <summary>
        /// Each line is one sbbFjmJe, so its two amounts default to 0 and its note to null until
        /// set.
        /// </summary>
        public sbbFjmJe ynsdse { get; set; } = new sbbFjmJe();
        public sbbFjmJe sjzsl { get; set; } = new sbbFjmJe();
        public sbbFjmJe sjynsdse { get; set; } = new sbbFjmJe();
        public sbbFjmJe jmsdse { get; set; } = new sbbFjmJe();
        public sbbFjmJe jwsdYbsdse { get; set; } = new sbbFjmJe();
        public sbbFjmJe jnwsjYnsdse { get; set; } = new sbbFjmJe();
        public sbbFjmJe bnYyjsdse { get; set; } = new sbbFjmJe();
        public sbbFjmJe yqndsyYbtsdse { get; set; } = new sbbFjmJe();
        public sbbFjmJe bnYbtsdse { get; set; } = new sbbFjmJe();
    }
}
