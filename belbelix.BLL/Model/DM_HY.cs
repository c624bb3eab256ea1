/*
 * One industry category row of DM_HY: its code hydl_dm, its name and XYBZ.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 行业门类代码 (table DM_HY).
    /// </summary>
    [Serializable]
    public class DM_HY
    {
        public string hydl_dm { get; set; }
        public string hy_mc { get; set; }
        public string XYBZ { get; set; }
    }
}
