using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 申报信息 (SBXX)
    /// </summary>
    public class SBXXBLL : BaseBLL<SBXX>
    {
        /// <summary>
        /// SBJSZT values the status screens compare with; 作废 and 征收中 are the voided state
        /// the void receipt leaves (9), 征收失败 the failed void (10).
        /// </summary>
        public enum SBJSZTEnum
        {
            作废 = 9,
            征收中 = 9,
            征收失败 = 10
        }

        /// <summary>
        /// BBZT values: 到达税务机关 is the sent state (2).
        /// </summary>
        public enum BBZTEnum
        {
            到达税务机关 = 2
        }

        public SBXXBLL() : base("SBXX", true, "SBXXID") { }

        public SBXX GetModel(int SBXXID)
        {
            return Find(SBXXID);
        }

        /// <summary>
        /// The declaration of the model's form, taxpayer and period.
        /// </summary>
        public SBXX GetModel(SBXX model)
        {
            return First(Select("SBZLCODE=@SBZLCODE and NSRSBH=@NSRSBH and SSQQ=@SSQQ and SSQZ=@SSQZ",
                Param("@SBZLCODE", model.SBZLCODE), Param("@NSRSBH", model.NSRSBH), Param("@SSQQ", model.SSQQ), Param("@SSQZ", model.SSQZ)));
        }

        /// <summary>
        /// As GetModel(model), also matching the model's FileName when it is set; strWhere, when
        /// not empty, is one more condition.
        /// </summary>
        public SBXX GetModel(SBXX model, string strWhere)
        {
            string where = "SBZLCODE=@SBZLCODE and NSRSBH=@NSRSBH and SSQQ=@SSQQ and SSQZ=@SSQZ";
            if (!string.IsNullOrEmpty(model.FileName))
                where += " and FileName=@FileName";
            if (!string.IsNullOrEmpty(strWhere))
                where += " and " + strWhere;
            return First(Select(where, Param("@SBZLCODE", model.SBZLCODE), Param("@NSRSBH", model.NSRSBH),
                Param("@SSQQ", model.SSQQ), Param("@SSQZ", model.SSQZ), Param("@FileName", model.FileName)));
        }

        public List<SBXX> GetModelList(string strWhere, params SQLiteParameter[] parameters)
        {
            return ToList(Select(strWhere, parameters));
        }

        public DataSet GetListBySQL(string sql)
        {
            return Query(sql);
        }

        /// <summary>
        /// Adds the declaration; its new SBXXID is written back to the model and returned.
        /// </summary>
        public int Add(SBXX model, SQLiteTransaction tran = null)
        {
            return Insert(model, tran);
        }

        public void Update(SBXX model, SQLiteTransaction tran = null)
        {
            UpdateColumns(model, tran);
        }

        /// <summary>
        /// Writes what saving a sheet changes.
        /// </summary>
        public void Update1(SBXX model, SQLiteTransaction tran)
        {
            UpdateColumns(model, tran, "DLZH", "SheetZT", "SBSE", "SBBWJ", "BBZT", "TBSJ", "CELLVERSION");
        }

        /// <summary>
        /// Writes the financial statement file name and its sent flag.
        /// </summary>
        public void UpdateCWBB(SBXX model, SQLiteTransaction tran)
        {
            UpdateColumns(model, tran, "CWBB_FileName", "CWBBFSJG");
        }

        public void UpdateState(string SBJSZT, string SBXXID, SQLiteTransaction tran)
        {
            Execute("update SBXX set SBJSZT=@SBJSZT where SBXXID=@SBXXID", tran, Param("@SBJSZT", SBJSZT), Param("@SBXXID", SBXXID));
        }

        public void UpdateBBZTState(string BBZT, string SBXXID, SQLiteTransaction tran)
        {
            Execute("update SBXX set BBZT=@BBZT where SBXXID=@SBXXID", tran, Param("@BBZT", BBZT), Param("@SBXXID", SBXXID));
        }

        public void Delete(int SBXXID, SQLiteTransaction tran)
        {
            DeleteWhere("SBXXID=@SBXXID", tran, Param("@SBXXID", SBXXID));
        }

        /// <summary>
        /// Gives the taxpayer's declarations that carry no report state the state of a form not
        /// filled in yet (BBZT 11), and empty text where the state and file columns are empty.
        /// </summary>
        public void InitState(string NSRSBH)
        {
            Execute("update SBXX set BBZT='11' where NSRSBH=@NSRSBH and ifnull(BBZT,'')=''", null, Param("@NSRSBH", NSRSBH));
            Execute("update SBXX set SBJSZT=ifnull(SBJSZT,''),GZSB=ifnull(GZSB,''),SheetZT=ifnull(SheetZT,''),SBBWJ=ifnull(SBBWJ,''),SBBWJBAK=ifnull(SBBWJBAK,''),"
                + "SBLSH=ifnull(SBLSH,''),DYMM=ifnull(DYMM,''),CELLVERSION=ifnull(CELLVERSION,''),FileName=ifnull(FileName,'') where NSRSBH=@NSRSBH", null, Param("@NSRSBH", NSRSBH));
        }
    }
}
