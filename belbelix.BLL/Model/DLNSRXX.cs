using System;

namespace belbelix.Model
{
    /// <summary>
    /// 代理纳税人 (table DLNSRXX): a taxpayer an agent login may act for.
    /// </summary>
    [Serializable]
    public class DLNSRXX
    {
        public string DLZH { get; set; }
        public string NSRSBH { get; set; }
    }
}
