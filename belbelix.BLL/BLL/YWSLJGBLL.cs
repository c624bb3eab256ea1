/*
 * Keeps acceptance results in YWSLJG, keyed by FID. Adds and deletes run in the caller's
 * transaction, and GetMaxFID gives the FID a new row can take.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 业务受理结果 (YWSLJG)
    /// </summary>
    public class YWSLJGBLL : BaseBLL<YWSLJG>
    {
        public YWSLJGBLL() : base("YWSLJG", false, "FID") { }

        /// <summary>
        /// The FID for the next row: the largest stored FID plus one.
        /// </summary>
        public int GetMaxFID()
        {
            // ifnull turns the empty table's null max into 0, so the first FID is 1; after FIDs 1
            // to 7, it gives 8.
            return Convert.ToInt32(Scalar("select ifnull(max(FID),0)+1 from YWSLJG", null));
        }

        public void Add(YWSLJG model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        public void Delete(string strWhere, SQLiteTransaction tran)
        {
            DeleteWhere(strWhere, tran);
        }

        public YWSLJG GetModel(int FID)
        {
            return Find(FID);
        }

        public List<YWSLJG> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
