/*
 * Stores tax receipts in SPXX, one row per receipt number SPHM.
 */
using System;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 税票信息 (SPXX)
    /// </summary>
    public class SPXXBLL : BaseBLL<SPXX>
    {
        public SPXXBLL() : base("SPXX", false, "SPHM") { }

        public void Add(SPXX model, SQLiteTransaction tran)
        {
            Insert(model, tran);
        }

        /// <summary>
        /// Deletes the receipt with this number.
        /// </summary>
        public void Delete1(string SPHM)
        {
            // Unlike Add, this runs alone with a null transaction. The number goes in as a
            // parameter, and an unknown number deletes nothing.
            DeleteWhere("SPHM=@SPHM", null, Param("@SPHM", SPHM));
        }

        public SPXX GetModel(string SPHM)
        {
            return Find(SPHM);
        }
    }
}
