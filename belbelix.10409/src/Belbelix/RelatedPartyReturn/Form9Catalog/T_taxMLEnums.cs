namespace belbelix._10409._010 {

    /// <summary>The version, name and Chinese name attributes of the stored file's taxML root.</summary>
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    public enum T_taxMLName {

        sbbQysds2008NdGlywwlbgbFb9,
    }

    public enum T_taxMLCnName {

        对外支付款项情况表,
    }
}
