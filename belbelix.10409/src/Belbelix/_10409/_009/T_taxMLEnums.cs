namespace belbelix._10409._009 {

    /// <summary>The version, name and Chinese name attributes of the stored file's taxML root.</summary>
    public enum T_taxMLVersion {

        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V10,
    }

    public enum T_taxMLName {

        sbbQysds2008NdGlywwlbgbFb8,
    }

    public enum T_taxMLCnName {

        对外投资情况表,
    }
}
