/*
 * Looks up one DM_DJZCLX code row by djzclx_dm through BaseBLL.Find, returning null when the code
 * is absent.
 */
using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// Code table DM_DJZCLX
    /// </summary>
    public class DM_DJZCLXBLL : BaseBLL<DM_DJZCLX>
    {
        public DM_DJZCLXBLL() : base("DM_DJZCLX", false, "djzclx_dm") { }

        public DM_DJZCLX GetModel(string djzclx_dm)
        {
            return Find(djzclx_dm);
        }
    }
}
