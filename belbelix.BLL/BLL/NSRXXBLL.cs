/*
 * Keeps each taxpayer's record in NSRXX, found by NSRSBH alone. Add and Update take an optional
 * transaction, so those writes can join a caller's larger change.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 纳税人信息 (NSRXX)
    /// </summary>
    public class NSRXXBLL : BaseBLL<NSRXX>
    {
        public NSRXXBLL() : base("NSRXX", false, "NSRSBH") { }

        public bool Exists(string NSRSBH)
        {
            // True when at least one row has this NSRSBH; the value goes in as a parameter rather
            // than into the SQL text.
            return Any("NSRSBH=@NSRSBH", Param("@NSRSBH", NSRSBH));
        }

        public void Add(NSRXX model, SQLiteTransaction tran = null)
        {
            Insert(model, tran);
        }

        public NSRXX GetModel(string NSRSBH)
        {
            return Find(NSRSBH);
        }

        public List<NSRXX> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }

        public void Update(NSRXX model, SQLiteTransaction tran = null)
        {
            UpdateColumns(model, tran);
        }

        /// <summary>
        /// Stores a new declaration password.
        /// </summary>
        public void UpdateSbmm(string NSRSBH, string SBMM)
        {
            // Changes only SBMM and leaves the other columns as they are. It runs outside any
            // transaction, and an NSRSBH with no row updates nothing.
            Execute("update NSRXX set SBMM=@SBMM where NSRSBH=@NSRSBH", null, Param("@SBMM", SBMM), Param("@NSRSBH", NSRSBH));
        }
    }
}
