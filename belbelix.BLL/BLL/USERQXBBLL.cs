/*
 * Holds user roles in USERQXB, one row per taxpayer, login and role code; UserFunctionBLL joins
 * QXBM here to QXGNB.QXBH to find a login's functions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 用户权限 (USERQXB)
    /// </summary>
    public class USERQXBBLL : BaseBLL<USERQXB>
    {
        public USERQXBBLL() : base("USERQXB", false, "NSRSBH", "DLZH", "QXBM") { }

        public void Add(USERQXB model, SQLiteTransaction tran = null)
        {
            Insert(model, tran);
        }

        public List<USERQXB> GetModelList(string strWhere)
        {
            // strWhere goes to Select as written, with no parameters.
            return ToList(Select(strWhere));
        }

        public DataSet GetList(string strWhere)
        {
            return Select(strWhere);
        }
    }
}
