using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 纳税人总机构 (NSRZJG), one row per taxpayer and year.
    /// </summary>
    public class NSRZJGBLL : BaseBLL<NSRZJG>
    {
        public NSRZJGBLL() : base("NSRZJG", false, "nsrsbh", "ND") { }

        public bool Exists(string nsrsbh, string ND)
        {
            return Any("nsrsbh=@nsrsbh and ND=@ND", Param("@nsrsbh", nsrsbh), Param("@ND", ND));
        }

        public void Add(NSRZJG model)
        {
            Insert(model, null);
        }

        /// <summary>
        /// Writes the head office's name and contacts; the amounts stay as the report left them.
        /// </summary>
        public int Update(NSRZJG model, SQLiteTransaction tran)
        {
            return UpdateColumns(model, tran, "zjgNsrsbh", "zjgMc", "LXDH", "kjzg");
        }

        /// <summary>
        /// Runs the caller's update statement.
        /// </summary>
        public int Update(string sql, SQLiteTransaction tran)
        {
            return Execute(sql, tran);
        }

        public void Delete(string nsrsbh, string ND)
        {
            DeleteWhere("nsrsbh=@nsrsbh and ND=@ND", null, Param("@nsrsbh", nsrsbh), Param("@ND", ND));
        }

        public DataSet GetList(string strWhere)
        {
            return Select(strWhere);
        }

        public List<NSRZJG> GetModelList(string strWhere, params SQLiteParameter[] parameters)
        {
            return ToList(Select(strWhere, parameters));
        }
    }
}
