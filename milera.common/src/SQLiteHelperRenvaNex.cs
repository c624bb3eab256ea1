/*
 * Gives short-lived access to a password-protected local SQLite file. Each call opens its own
 * connection from connectionString, and the first open in the process also makes sure
 * Table_MyRegedit exists. ExecuteNonQuery disposes its connection at once, while ExecuteReader
 * hands ownership of the connection to the returned reader.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using ElvaBex.Common;

namespace milera.common
{
    /// <summary>
    /// 本地设置库（数据目录下的 renvanex.dll，密码同 Facade.dbPassWord）的访问，MyRegedit 用它。
    /// 库或 Table_MyRegedit 不存在时按 Facade.CreatAppJsonDB 中的表结构建立。
    /// </summary>
    public static class SQLiteHelperRenvaNex
    {
        /// <summary>
        /// Static for the whole process; once set, later opens skip the CREATE TABLE.
        /// </summary>
        private static bool tableChecked = false;

        public static string connectionString
        {
            get
            {
                // FailIfMissing=false lets the first open create the file in the data folder.
                return string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false",
                    Path.Combine(Facade.FileSavePath, "renvanex.dll"), Facade.dbPassWord);
            }
        }

        private static SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            conn.Open();
            if (!tableChecked)
            {
                using (SQLiteCommand cmd = new SQLiteCommand("CREATE TABLE IF NOT EXISTS [Table_MyRegedit] ( RegeditCode nvarchar(50),RegeditValue nvarchar(500),RegeditDate  nvarchar(50),UserId nvarchar(20))", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                // Set only after the create succeeded, so a failed attempt is retried on the next
                // open.
                tableChecked = true;
            }
            return conn;
        }

        public static int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>关闭读取器时连接一并关闭</summary>
        public static SQLiteDataReader ExecuteReader(string sql, params SQLiteParameter[] parameters)
        {
            SQLiteConnection conn = Open();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddRange(parameters);
                // CloseConnection ties the connection to the reader: the caller must dispose the
                // reader, or the connection stays open.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // Without this the connection would stay open when command creation or execution
                // throws, since no reader exists yet to close it.
                conn.Close();
                throw;
            }
        }
    }
}
