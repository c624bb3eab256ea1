/*
 * Adds and deletes SBXXSLGXB rows, keyed by FID and SBXXID together, inside the caller's
 * transaction; Delete takes its whole condition as text.
 */
using System;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 申报信息受理关系 (SBXXSLGXB)
    /// </summary>
    public class SBXXSLGXBBLL : BaseBLL<SBXXSLGXB>
    {
        public SBXXSLGXBBLL() : base("SBXXSLGXB", false, "FID", "SBXXID") { }

        public void Add(SBXXSLGXB model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        public void Delete(string strWhere, SQLiteTransaction tran)
        {
            DeleteWhere(strWhere, tran);
        }
    }
}
