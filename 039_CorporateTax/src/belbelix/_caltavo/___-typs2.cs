// The name, version and title attributes of the sheet files whose classes name them, in the
// form of _039/___-typs.cs.

namespace belbelix._caltavo._002 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A100000中华人民共和国企业所得税年度纳税申报表（A类）")]
        A100000中华人民共和国企业所得税年度纳税申报表A类,
    }

    [System.Serializable]
    public enum T_taxMLName {

        sbbQysds2014NdA,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}

namespace belbelix._caltavo._003 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A101010一般企业收入明细表")]
        A101010一般企业收入明细表,
    }

    [System.Serializable]
    public enum T_taxMLName {

        QysdsNdA2014FBA101010,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}

namespace belbelix._caltavo._010 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A105010视同销售和房地产开发企业特定业务纳税调整明细表")]
        A105010视同销售和房地产开发企业特定业务纳税调整明细表,
    }

    [System.Serializable]
    public enum T_taxMLName {

        sbbQysdsNdA2014FBA105010,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}

namespace belbelix._caltavo._011 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A105020未按权责发生制确认收入纳税调整明细表")]
        A105020未按权责发生制确认收入纳税调整明细表,
    }

    [System.Serializable]
    public enum T_taxMLName {

        sbbQysdsNdA2014FBA105020,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}

namespace belbelix._caltavo._012 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A105030投资收益纳税调整明细表")]
        A105030投资收益纳税调整明细表,
    }

    [System.Serializable]
    public enum T_taxMLName {

        sbbQysdsNdA2014FBA105030,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}

namespace belbelix._caltavo._017 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A105080资产折旧、摊销情况及纳税调整明细表")]
        A105080资产折旧摊销情况及纳税调整明细表,
    }

    [System.Serializable]
    public enum T_taxMLName {

        sbbQysdsNdA2014FBA105080,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}

namespace belbelix._caltavo._018 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A105081固定资产加速折旧、扣除明细表")]
        A105081固定资产加速折旧扣除明细表,
    }

    [System.Serializable]
    public enum T_taxMLName {

        sbbQysdsNdA2014FBA105081,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}

namespace belbelix._caltavo._019 {
    [System.Serializable]
    public enum T_taxMLCnName {

        [System.Xml.Serialization.XmlEnum("A105090资产损失税前扣除及纳税调整明细表")]
        A105090资产损失税前扣除及纳税调整明细表,
    }

    [System.Serializable]
    public enum T_taxMLName {

        sbbQysdsNdA2014FBA105090,
    }

    [System.Serializable]
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnum("V1.0")]
        Version10,
    }
}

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
