using System.Data;
using System.Data.SQLite;
using belbelix.DBUtility;

namespace ElvaBex.DBUtility
{
    /// <summary>
    /// 12366 消息库（solmeren12366Msg.dll，表 Table_MESSAGE）的访问，连接为 SQLiteHelper.solmeren12366MsgconnectionString。
    /// </summary>
    public static class DbHelperSQLiteCYLAVANMSG
    {
        public static int ExecuteSql(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.solmeren12366MsgconnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>关闭读取器时连接一并关闭</summary>
        public static SQLiteDataReader ExecuteReader(string sql, params SQLiteParameter[] parameters)
        {
            SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.solmeren12366MsgconnectionString);
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
        }
    }
}
