namespace belbelix._zensanex._004 {

    /// <summary>附表3“其他”行的明细（qtxx）：表中增加的其他专项优惠行。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysds2015JdAFb3BodyQtxx {
    }
}
