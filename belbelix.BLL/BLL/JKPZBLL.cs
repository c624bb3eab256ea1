/*
 * Fetches one JKPZ row by JKPZXH through BaseBLL.Find, or null when no row matches.
 */
using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 缴款凭证 (JKPZ)
    /// </summary>
    public class JKPZBLL : BaseBLL<JKPZ>
    {
        public JKPZBLL() : base("JKPZ", false, "JKPZXH") { }

        public JKPZ GetModel(string JKPZXH)
        {
            return Find(JKPZXH);
        }
    }
}
