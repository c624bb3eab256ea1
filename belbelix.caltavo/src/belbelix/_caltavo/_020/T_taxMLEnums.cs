// The name, version and title attributes of the sheet file of A105091 (_020), in the form of _039/___-typs.cs.

namespace belbelix._caltavo._020 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A105091资产损失（专项申报）税前扣除及纳税调整明细表")]
        A105091资产损失专项申报税前扣除及纳税调整明细表,
    }

    [System.Serializable]
    public enum T_taxMLName {

        sbbQysdsNdA2014FBA105091,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}
