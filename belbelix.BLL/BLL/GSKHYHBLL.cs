/*
 * Reads and writes GSKHYH account rows through BaseBLL; SQLite numbers ANUM on insert. The methods
 * that take a transaction join the caller's transaction when given one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 开户银行 (GSKHYH)
    /// </summary>
    public class GSKHYHBLL : BaseBLL<GSKHYH>
    {
        public GSKHYHBLL() : base("GSKHYH", true, "ANUM") { }

        public GSKHYH GetModel(string NSRSBH, string KHZH)
        {
            // Matches on NSRSBH and KHZH rather than the key ANUM, and returns the first such row,
            // or null.
            return First(Select("NSRSBH=@NSRSBH and KHZH=@KHZH", Param("@NSRSBH", NSRSBH), Param("@KHZH", KHZH)));
        }

        public List<GSKHYH> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }

        public DataSet GetList(string strWhere)
        {
            return Select(strWhere);
        }

        public void Add(GSKHYH model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        /// <summary>
        /// Deletes all the taxpayer's accounts.
        /// </summary>
        public void Delete(string NSRSBH, SQLiteTransaction tran)
        {
            DeleteWhere("NSRSBH=@NSRSBH", tran, Param("@NSRSBH", NSRSBH));
        }

        public void Update(GSKHYH model, SQLiteTransaction tran)
        {
            // With no columns named, this writes every non-key property to the row whose ANUM
            // equals the model's, so ANUM must already be loaded.
            UpdateColumns(model, tran);
        }

        /// <summary>
        /// Clears the default mark on all the taxpayer's accounts.
        /// </summary>
        public void CancelSFMR(string NSRSBH, SQLiteTransaction tran)
        {
            // Resets IsDefault on every row of the taxpayer, whatever its ANUM; the changed-row
            // count is dropped.
            Execute("update GSKHYH set IsDefault=0 where NSRSBH=@NSRSBH", tran, Param("@NSRSBH", NSRSBH));
        }
    }
}
