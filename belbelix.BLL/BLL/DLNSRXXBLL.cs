using System;
using System.Collections.Generic;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 代理纳税人 (DLNSRXX)
    /// </summary>
    public class DLNSRXXBLL : BaseBLL<DLNSRXX>
    {
        public DLNSRXXBLL() : base("DLNSRXX", false, "DLZH", "NSRSBH") { }

        public void Add(DLNSRXX model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        /// <summary>
        /// The taxpayers the login acts for.
        /// </summary>
        public List<DLNSRXX> GetModelListByDLZH(string DLZH)
        {
            return ToList(Select("DLZH=@DLZH", Param("@DLZH", DLZH)));
        }

        /// <summary>
        /// Deletes the login's taxpayer, or all its taxpayers when NSRSBH is null.
        /// </summary>
        public void Delete(string DLZH, string NSRSBH, SQLiteTransaction tran)
        {
            DeleteWhere("DLZH=@DLZH" + (NSRSBH == null ? string.Empty : " and NSRSBH=@NSRSBH"), tran, Param("@DLZH", DLZH), Param("@NSRSBH", NSRSBH));
        }
    }
}
