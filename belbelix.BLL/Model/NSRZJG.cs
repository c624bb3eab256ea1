using System;

namespace belbelix.Model
{
    /// <summary>
    /// 纳税人总机构 (table NSRZJG): the head office figures for one year.
    /// </summary>
    [Serializable]
    public class NSRZJG
    {
        public string nsrsbh { get; set; }
        public string ND { get; set; }
        public string zjgNsrsbh { get; set; }
        public string zjgMc { get; set; }
        public string LXDH { get; set; }
        public string kjzg { get; set; }
        public string SRZE { get; set; }
        public string GZZE { get; set; }
        public string ZCZE { get; set; }
        public string HJ { get; set; }
        public string QDZT { get; set; }
    }
}
