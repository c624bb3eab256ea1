/*
 * Reads one network settings row from WLSZ by its FID; nothing here writes.
 */
using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 网络设置 (WLSZ)
    /// </summary>
    public class WLSZBLL : BaseBLL<WLSZ>
    {
        public WLSZBLL() : base("WLSZ", true, "FID") { }

        public WLSZ GetModel(int FID)
        {
            return Find(FID);
        }
    }
}
