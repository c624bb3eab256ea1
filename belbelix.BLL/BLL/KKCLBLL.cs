/*
 * Stores and reads KKCL results through BaseBLL; SQLite numbers FID when an inserted model leaves
 * it at 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 扣款处理结果 (KKCL)
    /// </summary>
    public class KKCLBLL : BaseBLL<KKCL>
    {
        public KKCLBLL() : base("KKCL", true, "FID") { }

        /// <summary>
        /// Whether a result of the model's reply file (FileName) is stored.
        /// </summary>
        public bool Exists(KKCL model)
        {
            // Checks only FileName, so any stored row for the same file counts, whatever its FID.
            return Any("FileName=@FileName", Param("@FileName", model.FileName));
        }

        public void Add(KKCL model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        public void Delete(int FID, SQLiteTransaction tran)
        {
            // The row count from DeleteWhere is dropped, so deleting an absent FID goes unnoticed.
            DeleteWhere("FID=@FID", tran, Param("@FID", FID));
        }

        public KKCL GetModel(int FID)
        {
            return Find(FID);
        }

        public List<KKCL> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }

        public DataSet GetList(string strWhere, params SQLiteParameter[] parameters)
        {
            return Select(strWhere, parameters);
        }

        public DataSet GetListBySQL(string sql)
        {
            // Runs the caller's whole SQL on a fresh connection, so it is not limited to the KKCL
            // table.
            return Query(sql);
        }
    }
}
