/*
 * Keeps the void results of declarations in SBZF, keyed by FID and tied to a declaration by
 * SBXXID, in the same shape SBCLBLL uses for processing results.
 */
using System;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 申报作废结果 (SBZF)
    /// </summary>
    public class SBZFBLL : BaseBLL<SBZF>
    {
        public SBZFBLL() : base("SBZF", true, "FID") { }

        public void Add(SBZF model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        /// <summary>
        /// Deletes the void results of the declaration.
        /// </summary>
        public void Delete(int SBXXID, SQLiteTransaction tran)
        {
            DeleteWhere("SBXXID=@SBXXID", tran, Param("@SBXXID", SBXXID));
        }

        public SBZF GetModel(int FID)
        {
            return Find(FID);
        }

        public SBZF GetModelBySBXXID(int SBXXID)
        {
            // Takes the first row that Select returns; as with SBCLBLL.GetModelBySBXXID, no match
            // gives null.
            return First(Select("SBXXID=@SBXXID", Param("@SBXXID", SBXXID)));
        }

        public DataSet GetList(string strWhere, params SQLiteParameter[] parameters)
        {
            return Select(strWhere, parameters);
        }
    }
}
