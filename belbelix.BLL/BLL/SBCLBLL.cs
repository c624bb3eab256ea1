/*
 * Keeps the processing results of declarations in SBCL, keyed by FID and linked to a declaration
 * through SBXXID. Adds and deletes take the caller's transaction, so they can be committed
 * together with changes to the declaration itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 申报处理结果 (SBCL)
    /// </summary>
    public class SBCLBLL : BaseBLL<SBCL>
    {
        public SBCLBLL() : base("SBCL", true, "FID") { }

        public void Add(SBCL model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        public void Delete(string strWhere, SQLiteTransaction tran)
        {
            // strWhere is the complete condition text and takes no parameters, so any values must
            // already be written into it.
            DeleteWhere(strWhere, tran);
        }

        /// <summary>
        /// Deletes the results of the declaration.
        /// </summary>
        public void Delete(int SBXXID, SQLiteTransaction tran)
        {
            DeleteWhere("SBXXID=@SBXXID", tran, Param("@SBXXID", SBXXID));
        }

        public SBCL GetModel(int FID)
        {
            return Find(FID);
        }

        /// <summary>
        /// The result stored for the declaration, or null.
        /// </summary>
        public SBCL GetModelBySBXXID(int SBXXID)
        {
            // When several results share the SBXXID, only the first row that Select returns is
            // used.
            return First(Select("SBXXID=@SBXXID", Param("@SBXXID", SBXXID)));
        }

        public List<SBCL> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }

        public DataSet GetList(string strWhere, params SQLiteParameter[] parameters)
        {
            return Select(strWhere, parameters);
        }
    }
}
