namespace belbelix._zensanex._002 {

    /// <summary>附表1“其他”行的明细（qtxx）：表中增加的其他项目行。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbQysds2015JdAFb1BodyQtxx {
    }
}
