/*
 * One registration type row of DM_DJZCLX: a code, its name and the XYBZ column.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 登记注册类型代码 (table DM_DJZCLX).
    /// </summary>
    [Serializable]
    public class DM_DJZCLX
    {
        public string djzclx_dm { get; set; }
        public string djzclx_mc { get; set; }
        public string XYBZ { get; set; }
    }
}
