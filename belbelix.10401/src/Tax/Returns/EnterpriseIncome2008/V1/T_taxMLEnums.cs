/*
 * Enum values the XmlSerializer writes for the version, name and Chinese name of the quarterly
 * prepayment return.
 */
namespace Tax.Returns.EnterpriseIncome2008.V1 {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        
        /// <summary>
        /// XmlEnum maps this member to the text V1.0 both ways, since an identifier cannot contain
        /// a dot.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        
        sbbQysds2008JdAZb,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        企业所得税月季度预缴纳税申报表A类,
    }
}
