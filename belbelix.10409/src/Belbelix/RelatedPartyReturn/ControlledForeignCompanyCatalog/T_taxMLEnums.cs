namespace belbelix._10409._011 {

    /// <summary>The version, name and Chinese name attributes of the stored file's taxML root.</summary>
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    public enum T_taxMLName {

        sbbQysdsSkwgqyBg,
    }

    public enum T_taxMLCnName {

        受控外国企业信息报告表,
    }
}
