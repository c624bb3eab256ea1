using System;

namespace belbelix.Model
{
    /// <summary>
    /// 用户权限 (table USERQXB): a role held by a user.
    /// </summary>
    [Serializable]
    public class USERQXB
    {
        public string NSRSBH { get; set; }
        public string DLZH { get; set; }
        public string QXBM { get; set; }
    }
}
