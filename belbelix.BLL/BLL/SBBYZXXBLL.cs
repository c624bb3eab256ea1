using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 申报表验证信息 (SBBYZXX). The transaction comes as object where a caller holds it so.
    /// </summary>
    public class SBBYZXXBLL : BaseBLL<SBBYZXX>
    {
        public SBBYZXXBLL() : base("SBBYZXX", false, "SBXXID") { }

        public void Add(SBBYZXX model, object tran)
        {
            Insert(model, (SQLiteTransaction)tran);
        }

        /// <summary>
        /// Deletes every message of the declaration.
        /// </summary>
        public void Delete(int SBXXID, SQLiteTransaction tran)
        {
            DeleteWhere("SBXXID=@SBXXID", tran, Param("@SBXXID", SBXXID));
        }

        /// <summary>
        /// Deletes the declaration's messages of one Type.
        /// </summary>
        public void Delete(int SBXXID, string Type, object tran)
        {
            DeleteWhere("SBXXID=@SBXXID and Type=@Type", (SQLiteTransaction)tran, Param("@SBXXID", SBXXID), Param("@Type", Type));
        }

        public DataSet GetList(string strWhere)
        {
            return Select(strWhere);
        }

        public List<SBBYZXX> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
