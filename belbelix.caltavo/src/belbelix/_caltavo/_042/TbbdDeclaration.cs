/*
 * Maps the list of filled forms to XML for XmlSerializer: a taxML root with name and version
 * attributes and one tbbd element, whose head holds the public head and whose body holds the form
 * entries. Constructors build the head and body but not the list itself, so a caller assigns an
 * array of entries before serializing.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._042 {

    /// <summary>
    /// The sheet file caltavo_042 (填报表单, tbbd): one entry per form of the return with its code and
    /// whether it is filled (Y/N), as A00SaveData reads the ticks of sheet 1.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TbbdDeclaration {

        public TbbdDeclaration() {
            this.tbbd = new T_taxMLTbbd();
        }

        public T_taxMLTbbd tbbd { get; set; }

        /// <summary>
        /// Both attributes are enums, so both are always written, as the enum's default member
        /// unless set.
        /// </summary>
        [XmlAttribute]
        public T_taxMLName name { get; set; }

        [XmlAttribute]
        public T_taxMLVersion version { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLTbbd {

        public T_taxMLTbbd() {
            this.head = new T_taxMLTbbdHead();
            this.body = new T_taxMLTbbdBody();
        }

        public T_taxMLTbbdHead head { get; set; }

        public T_taxMLTbbdBody body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLTbbdHead {

        public T_taxMLTbbdHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLTbbdBody {

        /// <summary>
        /// Written as a tbxx wrapper with one tbMxxx per entry, in array order; while null, no tbxx
        /// element appears at all.
        /// </summary>
        [XmlArrayItem("tbMxxx", IsNullable = false)]
        public T_taxMLTbbdBodyTbMxxx[] tbxx { get; set; }
    }

    /// <summary>表单代码（ndsds2014ABdxlDm）与填报标志（tbbz，Y/N）。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLTbbdBodyTbMxxx {

        public string ndsds2014ABdxlDm { get; set; }

        public string tbbz { get; set; }
    }
}
