/*
 * One industry detail row of DM_HYMX, holding its own code and name plus an HYDL_DM code and XYBZ.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 行业明细代码 (table DM_HYMX).
    /// </summary>
    [Serializable]
    public class DM_HYMX
    {
        public string hymx_dm { get; set; }
        public string hymx_mc { get; set; }
        public string HYDL_DM { get; set; }
        public string XYBZ { get; set; }
    }
}
