/*
 * One country row of DM_GJ: a code, its full name, the gj_jc text and XYBZ.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 国家代码 (table DM_GJ).
    /// </summary>
    [Serializable]
    public class DM_GJ
    {
        public string gj_dm { get; set; }
        public string gj_mc { get; set; }
        public string gj_jc { get; set; }
        public string XYBZ { get; set; }
    }
}
