/*
 * One oil product model row of DM_YPXH: the code ypxh_dm, the name ypxh_mc and XYBZ.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 油品型号代码 (table DM_YPXH).
    /// </summary>
    [Serializable]
    public class DM_YPXH
    {
        public string ypxh_dm { get; set; }
        public string ypxh_mc { get; set; }
        public string XYBZ { get; set; }
    }
}
