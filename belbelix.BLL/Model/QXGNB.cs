using System;

namespace belbelix.Model
{
    /// <summary>
    /// 权限功能 (table QXGNB): a function granted to a role.
    /// </summary>
    [Serializable]
    public class QXGNB
    {
        public string QXBH { get; set; }
        public string GNBH { get; set; }
        public string SFBX { get; set; }
        public string CZLX { get; set; }
    }
}
