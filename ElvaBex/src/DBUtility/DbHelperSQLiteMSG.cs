using System.Data;
using System.Data.SQLite;
using belbelix.DBUtility;

namespace ElvaBex.DBUtility
{
    /// <summary>
    /// 消息库（renvanexMsg.dll，表 T_NEWMSG）的访问，连接为 SQLiteHelper.solmerenMsgconnectionString。
    /// </summary>
    public static class DbHelperSQLiteMSG
    {
        public static int ExecuteSql(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.solmerenMsgconnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static object GetSingle(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.solmerenMsgconnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                conn.Open();
                object scalar = cmd.ExecuteScalar();
                return scalar == System.DBNull.Value ? null : scalar;
            }
        }

        /// <summary>查询结果的第一个值不为 0 时为 true</summary>
        public static bool Exists(string sql, params SQLiteParameter[] parameters)
        {
            object scalar = GetSingle(sql, parameters);
            int count;
            return scalar != null && int.TryParse(scalar.ToString(), out count) && count != 0;
        }

        public static DataSet Query(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.solmerenMsgconnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                new SQLiteDataAdapter(cmd).Fill(ds, "ds");
                return ds;
            }
        }
    }
}
