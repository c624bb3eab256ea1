using System;
using System.Collections.Generic;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 申报表XML (SBXML)
    /// </summary>
    public class SBXMLBLL : BaseBLL<SBXML>
    {
        public SBXMLBLL() : base("SBXML", false, "SBXXID", "FileName") { }

        public void Add(SBXML model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        /// <summary>
        /// Deletes every XML of the declaration.
        /// </summary>
        public void Delete(int SBXXID, SQLiteTransaction tran)
        {
            DeleteWhere("SBXXID=@SBXXID", tran, Param("@SBXXID", SBXXID));
        }

        /// <summary>
        /// Deletes the XML of one sheet of the declaration.
        /// </summary>
        public void Delete(int SBXXID, string FileName, SQLiteTransaction tran)
        {
            DeleteWhere("SBXXID=@SBXXID and FileName=@FileName", tran, Param("@SBXXID", SBXXID), Param("@FileName", FileName));
        }

        /// <summary>
        /// The first row the query returns; where it joins SBXX, the SBXML columns come first.
        /// </summary>
        public SBXML GetModelBySql(string sql)
        {
            return First(Query(sql));
        }

        public List<SBXML> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }
    }
}
