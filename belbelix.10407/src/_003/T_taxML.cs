using System;
using System.Xml.Serialization;

namespace belbelix._10407._003 {

    /// <summary>
    /// The stored file 10407_003: the loss carry-forward table (sheet 2), the five earlier years
    /// (rows 7 to 11), this year (row 12) and the total left to carry forward (row 13).
    /// </summary>
    [Serializable]
    [XmlRoot("taxML", IsNullable = false)]
    public class T_taxML {
        public T_taxMLSbbFjmQysdsNdAFb2 sbbFjmQysdsNdAFb2 { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAFb2 {
        public T_taxMLSbbFjmQysdsNdAFb2Head head { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2Head();
        public T_taxMLSbbFjmQysdsNdAFb2Body body { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2Body();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAFb2Head {
        public sbbPublicHead publicHead { get; set; } = new sbbPublicHead();
        public sbbFjmPrivateHead privateHead { get; set; } = new sbbFjmPrivateHead();
    }

    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAFb2Body {
        public T_taxMLSbbFjmQysdsNdAFb2BodyNd dyn { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2BodyNd();
        public T_taxMLSbbFjmQysdsNdAFb2BodyNd den { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2BodyNd();
        public T_taxMLSbbFjmQysdsNdAFb2BodyNd dsann { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2BodyNd();
        public T_taxMLSbbFjmQysdsNdAFb2BodyNd dsin { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2BodyNd();
        public T_taxMLSbbFjmQysdsNdAFb2BodyNd dwn { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2BodyNd();
        public T_taxMLSbbFjmQysdsNdAFb2BodyNd bn { get; set; } = new T_taxMLSbbFjmQysdsNdAFb2BodyNd();
        /// <summary>可结转以后年度弥补的亏损额合计。</summary>
        public double kjzXyndWmbwkse { get; set; }
    }

    /// <summary>
    /// One year of the table: 年度, 盈利额或亏损额, the loss of that year made up in each later
    /// year (第二年 to 第五年) and their total, the part made up this year and the part left.
    /// </summary>
    [Serializable]
    public class T_taxMLSbbFjmQysdsNdAFb2BodyNd {
        public string nd { get; set; }
        public double kshylje { get; set; }
        public double ymbgdkseDen { get; set; }
        public double ymbgdkseDsann { get; set; }
        public double ymbgdkseDsin { get; set; }
        public double ymbgdkseDwn { get; set; }
        public double ymbgdkseHj { get; set; }
        public double bndkmbkse { get; set; }
        public double kjzXyndWmbwkse { get; set; }
    }
}
