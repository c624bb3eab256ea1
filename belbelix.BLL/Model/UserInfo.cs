using System;

namespace belbelix.Model
{
    /// <summary>
    /// 用户信息 (table UserInfo): a login user of a taxpayer.
    /// </summary>
    [Serializable]
    public class UserInfo
    {
        public string NSRSBH { get; set; }
        public string NSRMC { get; set; }
        public string DLZH { get; set; }
        public string DLMM { get; set; }
        public string ZSXM { get; set; }
        public string DLZT { get; set; }
        public string DLSJ { get; set; }
        public string DLCS { get; set; }
    }
}
