using System;

namespace belbelix.Model
{
    /// <summary>
    /// 客户端版本 (table ClientVersion): the client version registered for a taxpayer.
    /// </summary>
    [Serializable]
    public class ClientVersion
    {
        public string NSRSBH { get; set; }
        public string Version { get; set; }
    }
}
