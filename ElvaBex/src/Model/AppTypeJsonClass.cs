/*
 * Holds one row of Table_AppType (code, name, application count and sort order) and reads and
 * writes that table through the static SQLiteHelper. The data methods never touch the instance's
 * own fields: Insert takes the record as an argument, Read builds new instances, and PopulateData
 * fills the instance it is passed, so any instance can serve as the entry point.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using ElvaBex.Common;

namespace ElvaBex.Model
{
    /// <summary>
    /// 应用类型信息类
    /// </summary>
    public class AppTypeJsonClass
    {
        /// <summary>
        /// 类型Code
        /// </summary>
        private string appTypeCode = "";

        public string AppTypeCode
        {
            get { return appTypeCode; }
            set { appTypeCode = value; }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        private string appTypeName = "";

        public string AppTypeName
        {
            get { return appTypeName; }
            set { appTypeName = value; }
        }

        /// <summary>
        /// 类型下辖应用数量
        /// </summary>
        private string appCount = "";

        /// <summary>
        /// The count is kept as text, both here and in the inserted row.
        /// </summary>
        public string AppCount
        {
            get { return appCount; }
            set { appCount = value; }
        }


        /// <summary>
        /// 排序顺序
        /// </summary>
        private int seqorder = 0;

        /// <summary>
        /// Read sorts rows by this value in ascending order; rows with equal values come back in no
        /// fixed order.
        /// </summary>
        public int SeqOrder
        {
            get { return seqorder; }
            set { seqorder = value; }
        }

        /// <summary>
        /// 插入记录 [Table_AppType]
        /// </summary>
        /// <param name="ajc"></param>
        public void Insert(AppTypeJsonClass ajc)
        {
            // Values are given by position with no column list, so the table's columns must be in
            // the order code, name, count, sort order; null strings are stored as empty strings.
            string sSQL = "INSERT INTO [Table_AppType] VALUES (@AppTypeCode, @AppTypeName, @AppCount, @SeqOrder)";
            SQLiteParameter[] parameters = new SQLiteParameter[]
            {
                new SQLiteParameter("@AppTypeCode", ajc.AppTypeCode ?? string.Empty),
                new SQLiteParameter("@AppTypeName", ajc.AppTypeName ?? string.Empty),
                new SQLiteParameter("@AppCount", ajc.AppCount ?? string.Empty),
                new SQLiteParameter("@SeqOrder", ajc.SeqOrder)
            };
            SQLiteHelper.ExecuteNonQuery(sSQL, parameters);
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="wheresql">查询条件</param>
        public List<AppTypeJsonClass> Read(string wheresql)
        {
            List<AppTypeJsonClass> liModel = new List<AppTypeJsonClass>();
            AppTypeJsonClass model;

            string sSQL = "SELECT * FROM [Table_AppType] where 1=1 ";
            // wheresql is appended verbatim after "where 1=1 ", so it must start with a
            // connective: "and AppTypeCode='X'" gives "... where 1=1 and AppTypeCode='X'  order by
            // seqorder".
            if (!string.IsNullOrEmpty(wheresql)) sSQL = sSQL + wheresql;
            sSQL = sSQL + "  order by seqorder";
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(sSQL))
            {
                // Each row becomes a new instance, so the list keeps the seqorder order of the
                // query.
                while (dr.Read())
                {
                    model = new AppTypeJsonClass();
                    PopulateData(model, dr);
                    liModel.Add(model);
                }
            }
            return liModel;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="AppTypeCode"></param>
        public int Delete(string AppTypeCode)
        {
            string sSQL = "DELETE FROM [Table_AppType] WHERE AppTypeCode = @AppTypeCode";
            // Returns the number of rows removed, 0 when no code matches; a null code is matched
            // as the empty string.
            return SQLiteHelper.ExecuteNonQuery(sSQL , new SQLiteParameter[] { new SQLiteParameter("@AppTypeCode", AppTypeCode ?? string.Empty) });
        }

        /// <summary>
        /// 数据填充
        /// </summary>
        internal void PopulateData(AppTypeJsonClass ajc, SQLiteDataReader dr)
        {
            // A column holding NULL leaves the matching property at its default (empty string or
            // 0); a column missing from the result makes GetOrdinal throw.
            if (!dr.IsDBNull(dr.GetOrdinal("AppTypeCode"))) ajc.AppTypeCode = dr["AppTypeCode"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("AppTypeName"))) ajc.AppTypeName = dr["AppTypeName"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("AppCount"))) ajc.AppCount = dr["AppCount"].ToString();
            // The value passes through text before conversion, so a stored value that is not an
            // integer string throws FormatException.
            if (!dr.IsDBNull(dr.GetOrdinal("Seqorder"))) ajc.SeqOrder = Convert.ToInt32(dr["Seqorder"].ToString());
        }
    }
}
