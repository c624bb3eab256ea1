using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 纳税人分支机构 (NSRFZJG), one row per head office, branch and year.
    /// </summary>
    public class NSRFZJGBLL : BaseBLL<NSRFZJG>
    {
        public NSRFZJGBLL() : base("NSRFZJG", false, "zjgNsrsbh", "fzjgNsrsbh", "ND") { }

        public bool Exists(NSRFZJG model)
        {
            return Any("zjgNsrsbh=@zjgNsrsbh and fzjgNsrsbh=@fzjgNsrsbh and ND=@ND",
                Param("@zjgNsrsbh", model.zjgNsrsbh), Param("@fzjgNsrsbh", model.fzjgNsrsbh), Param("@ND", model.ND));
        }

        public void Add(NSRFZJG model)
        {
            Insert(model, null);
        }

        public int Delete(string zjgNsrsbh, string fzjgNsrsbh, string ND)
        {
            return DeleteWhere("zjgNsrsbh=@zjgNsrsbh and fzjgNsrsbh=@fzjgNsrsbh and ND=@ND", null,
                Param("@zjgNsrsbh", zjgNsrsbh), Param("@fzjgNsrsbh", fzjgNsrsbh), Param("@ND", ND));
        }

        public void DeleteAllByZjgandNd(string zjgNsrsbh, string ND)
        {
            DeleteWhere("zjgNsrsbh=@zjgNsrsbh and ND=@ND", null, Param("@zjgNsrsbh", zjgNsrsbh), Param("@ND", ND));
        }

        /// <summary>
        /// The branch of the taxpayer, latest year first, or null.
        /// </summary>
        public NSRFZJG GetModel(string nsrsbh, string fzjgNsrsbh)
        {
            return First(Select("nsrsbh=@nsrsbh and fzjgNsrsbh=@fzjgNsrsbh order by ND desc", Param("@nsrsbh", nsrsbh), Param("@fzjgNsrsbh", fzjgNsrsbh)));
        }

        /// <summary>
        /// Files the taxpayer's branches under the head office number.
        /// </summary>
        public int Update(string nsrsbh, string zjgNsrsbh, SQLiteTransaction tran)
        {
            return Execute("update NSRFZJG set zjgNsrsbh=@zjgNsrsbh where nsrsbh=@nsrsbh", tran, Param("@zjgNsrsbh", zjgNsrsbh), Param("@nsrsbh", nsrsbh));
        }

        /// <summary>
        /// Runs the caller's update statement.
        /// </summary>
        public int Update(string sql, SQLiteTransaction tran)
        {
            return Execute(sql, tran);
        }

        public DataSet GetList(string strWhere)
        {
            return Select(strWhere);
        }

        public List<NSRFZJG> GetModelList(string strWhere)
        {
            return ToList(Select(strWhere));
        }

        public DataTable GetDataTableBySqlStr(string sql)
        {
            return Query(sql).Tables[0];
        }

        public List<NSRFZJG> GetModelListBySqlStr(string sql)
        {
            return ToList(Query(sql));
        }

        /// <summary>
        /// Works out each branch's share (fpbl) of the head office's year from the three
        /// factors: revenue 0.35, wages 0.35 and assets 0.30 of the branches' totals, rounded to
        /// xsw decimals. Returns the number of branches written.
        /// </summary>
        public int ComputeScale(string ND, string zjgNsrsbh, int xsw)
        {
            List<NSRFZJG> list = ToList(Select("ND=@ND and zjgNsrsbh=@zjgNsrsbh", Param("@ND", ND), Param("@zjgNsrsbh", zjgNsrsbh)));
            decimal srze = 0, gzze = 0, zcze = 0;
            foreach (NSRFZJG m in list)
            {
                srze += m.sxysSrze ?? 0;
                gzze += m.sxysGzze ?? 0;
                zcze += m.sxysZcze ?? 0;
            }
            int count = 0;
            foreach (NSRFZJG m in list)
            {
                decimal fpbl = 0.35m * Share(m.sxysSrze ?? 0, srze) + 0.35m * Share(m.sxysGzze ?? 0, gzze) + 0.30m * Share(m.sxysZcze ?? 0, zcze);
                count += Execute("update NSRFZJG set fpbl=@fpbl where ND=@ND and zjgNsrsbh=@zjgNsrsbh and fzjgNsrsbh=@fzjgNsrsbh", null,
                    Param("@fpbl", Math.Round(fpbl, xsw).ToString("F" + xsw, CultureInfo.InvariantCulture)),
                    Param("@ND", ND), Param("@zjgNsrsbh", zjgNsrsbh), Param("@fzjgNsrsbh", m.fzjgNsrsbh));
            }
            return count;
        }

        private static decimal Share(decimal part, decimal total)
        {
            return total == 0 ? 0 : part / total;
        }
    }
}
