/*
 * Describes the XML layout of the reorganisation report. The root element is taxML in the tax data
 * namespace, and it holds sbbSdsNdQYCZ, which holds a head with a public header and a
 * CorporateTaxFormGrid body. Each constructor creates its child object, so a newly built root
 * already has every level in place when it is serialized.
 */
using System;
using System.Xml.Serialization;

namespace Tax.Declarations.Cit.Forms {

    /// <summary>
    /// The sheet file caltavo_044: 企业重组所得税特殊性税务处理报告表 (sbbSdsNdQYCZ), whose body holds the
    /// reports of each kind of reorganisation (CorporateTaxFormGrid).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        public T_taxML() {
            this.sbbSdsNdQYCZ = new T_taxMLSbbSdsNdQYCZ();
        }

        /// <summary>
        /// This property has no XmlAttribute, so it is written as a child element named
        /// sbbSdsNdQYCZ, while name and version become attributes of the root.
        /// </summary>
        public T_taxMLSbbSdsNdQYCZ sbbSdsNdQYCZ { get; set; }

        [XmlAttribute]
        public T_taxMLName name { get; set; }

        [XmlAttribute]
        public T_taxMLVersion version { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbSdsNdQYCZ {

        public T_taxMLSbbSdsNdQYCZ() {
            this.head = new T_taxMLSbbSdsNdQYCZHead();
            this.body = new CorporateTaxFormGrid();
        }

        public T_taxMLSbbSdsNdQYCZHead head { get; set; }

        public CorporateTaxFormGrid body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbSdsNdQYCZHead {

        public T_taxMLSbbSdsNdQYCZHead() {
            this.publicHead = new belbelix._caltavo.sbbPublicHead();
        }

        public belbelix._caltavo.sbbPublicHead publicHead { get; set; }
    }
}
