using System;

namespace belbelix.Model
{
    /// <summary>
    /// 纳税人地税信息 (table NSRXXDS).
    /// </summary>
    [Serializable]
    public class NSRXXDS
    {
        public string NSRSBH { get; set; }
        public string ZGSWJG { get; set; }
    }
}
