using System;
using System.Data;
using System.Data.SQLite;
using belbelix.DBUtility;
using milera.common;
using T_HDXX = milera.common.taxMLslHdxxcxResponse.T_HDXX;

namespace ElvaBex.Common
{
    public static partial class Facade
    {
        /// <summary>
        /// 申报缴税首次进入时默认显示的报表：核定信息税款所属期（SSSQ，yyyyMM）当月的月报，
        /// 最近一个已结束季度的季报（1、2月为上年四季度，12月为当年四季度），以及上一年度的年报（12月为当年）。
        /// 没有核定信息时返回null。
        /// </summary>
        public static DataSet LoadTableDataDefault(T_HDXX hdxx)
        {
            if (hdxx == null || string.IsNullOrEmpty(hdxx.SSSQ))
                return null;
            // SSSQ is yyyyMM. "01" is appended so ParseExact gets a full date; a value in any
            // other form throws FormatException.
            DateTime month = DateTime.ParseExact(hdxx.SSSQ + "01", "yyyyMMdd", null);
            // Integer division picks the quarter start. Month 5 gives 5/3-1 = 0, January. Month 3
            // gives 0, January. Month 1 gives -1, October of the previous year. Month 12 gives 3,
            // October of the same year.
            DateTime quarter = new DateTime(month.Year, 1, 1).AddMonths(3 * (month.Month / 3 - 1));
            // Month 12 selects the annual report of its own year; any other month selects the
            // previous year.
            DateTime year = new DateTime(month.Month == 12 ? month.Year : month.Year - 1, 1, 1);
            string sql = "select SBXXID,'False' as cbxValue,SZ,SBZLMC,SBZLCODE,SSQQ,SSQZ,BBZT,BBZT as BBZTMC,SBJSZT as SBJSZTMC,SBJSZT,TBSJ,SLSJ,CLSJ,JSSJ,SBFSSJ,FileName,SBSE,DKFPRQQ,DKFPRQZ,CWBBFSJG,SSQLX,GZSB"
                + " FROM SBXX where NSRSBH=@NSRSBH and ((SSQLX=1 and SSQQ=@YB) or (SSQLX=2 and SSQQ=@JB) or (SSQLX=3 and SSQQ=@NB)) order by ssqz desc";
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                // Rows are filtered by the current taxpayer in GlobalValue.NSRSBH, not by a field
                // of hdxx.
                cmd.Parameters.AddWithValue("@NSRSBH", GlobalValue.NSRSBH);
                // SSQQ is compared as text, so these values must use the stored 年月日 format, with
                // the day always 01.
                cmd.Parameters.AddWithValue("@YB", month.ToString("yyyy年MM月dd日"));
                cmd.Parameters.AddWithValue("@JB", quarter.ToString("yyyy年MM月dd日"));
                cmd.Parameters.AddWithValue("@NB", year.ToString("yyyy年MM月dd日"));
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }
    }
}
