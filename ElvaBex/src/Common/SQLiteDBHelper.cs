/*
 * Runs SQL against one SQLite database file whose path is fixed when the helper is constructed.
 * Every instance method opens its own connection and closes it before returning, except
 * ExecuteReader, which leaves the connection open and ties it to the returned reader. CreateDB is
 * static and takes the path directly, so it can run a setup script before any instance exists.
 * Wherever parameters are accepted they may be null, and the SQL then runs without any.
 */
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System;
using System.Collections.Generic;


namespace ElvaBex.Common
{
    /// <summary>
    /// SQLite通用数据库操作类
    /// </summary>
    class SQLiteDBHelper
    {
        /// <summary>
        /// Set once in the constructor to "Data Source=" plus the path; no other connection options
        /// are added.
        /// </summary>
        private string connectionString = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbPath">数据库文件路径</param>
        public SQLiteDBHelper(string dbPath)
        {
            connectionString = "Data Source=" + dbPath;
        }
       
        /// <summary>
        /// 检测表名是否在数据库存在
        /// </summary>
        /// <param name="tableName">表名</param>
        public bool IsTableExist(string tableName)
        {
            using (SQLiteConnection conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();

                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                {
                    // Counts only entries of type 'table' in sqlite_master, so a view or index
                    // with the given name yields false; the name is bound as a parameter, not
                    // spliced into the SQL.
                    cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master where type='table' and name=@tableName";
                    cmd.Parameters.AddWithValue("@tableName", tableName);
                    int x = Convert.ToInt32(cmd.ExecuteScalar());
                    // Table names are unique within a schema, so the count is 0 or 1; any non-zero
                    // value returns true.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }


        /// <summary>
        /// 创建数据库
        /// </summary>
        /// <param name="dbPath">数据库文件路径</param>
        /// <param name="sql">创建数据库SQL脚本</param>
        public static void CreateDB(string dbPath, string sql)
        {
            // Opening a connection to a path with no file lets SQLite create an empty database
            // there, which the script then fills.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbPath))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }

        }

        /// <summary>
        /// 执行增、删、改SQL语句
        /// </summary>
        /// <param name="sql">增、删、改SQL语句</param>
        /// <param name="parameters">参数</param>
        public int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
        {
            int recordCount = 0;
            using (SQLiteConnection conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // The statement runs inside a transaction that is committed only after
                // ExecuteNonQuery returns; if it throws, the transaction is disposed uncommitted
                // and its changes are rolled back.
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(conn))
                    {
                        cmd.CommandText = sql;
                        if (parameters != null)
                        {
                            cmd.Parameters.AddRange(parameters);
                        }
                        recordCount = cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }

            }
            return recordCount;
        }
        /// <summary>
        /// 执行查询语句，返回SQLiteDataReader
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>SQLiteDataReader</returns>
        /// <remarks>
        /// 注意：调用该方法后，一定要对SQLiteDataReader进行Close
        /// </remarks>
        public SQLiteDataReader ExecuteReader(string sql, SQLiteParameter[] parameters)
        {
            // Parameters are attached before the connection opens, and neither the command nor the
            // connection is disposed here; ownership passes to the returned reader.
            SQLiteConnection conn = new SQLiteConnection(this.connectionString);
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            if (parameters != null)
            {
                cmd.Parameters.AddRange(parameters);
            }
            conn.Open();

            //在这里使用CommandBehavior.CloseConnection，好处：当reader.Close()的时候，会关闭conn。
            //这样可以避免调用者忘记关闭connection了
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>DataTable</returns>
        public DataTable ExecuteDataTable(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(this.connectionString))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    if (parameters != null)
                    {
                        cmd.Parameters.AddRange(parameters);
                    }
                    // The adapter opens the closed connection for Fill and closes it again, so no
                    // explicit Open is needed, and the filled table stays usable after the
                    // connection is disposed.
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
            }
        }
        /// <summary>
        /// 执行查询，返回查询结果集
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="parameters">参数</param>
        /// <returns>Object</returns>
        public object ExecuteScalar(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(this.connectionString))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    if (parameters != null)
                    {
                        cmd.Parameters.AddRange(parameters);
                    }
                    // Unlike SQLiteCommand.ExecuteScalar, this fills a whole DataTable and then
                    // takes its first cell, so every row of the result is read first.
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty result gives null, while a first cell holding SQL NULL gives
                    // DBNull.Value, so callers must check for both.
                    return ((dt.Rows.Count > 0 && dt.Columns.Count > 0) ? dt.Rows[0][0] : null);
                }
            }
        }
        /// <summary>
        /// 获取Schema
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetSchema()
        {
            using (SQLiteConnection conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // The schema table is an in-memory copy and stays readable after the using block
                // closes the connection.
                DataTable dt = conn.GetSchema("TABLES");    //还有"COLUMNS"、"INDEXES"等
                return dt;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public DataSet Query(string SQLString)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    // The SQL string runs exactly as given, with no parameters.
                    SQLiteDataAdapter command = new SQLiteDataAdapter(SQLString, connection);
                    // Results land in a table named "ds" inside the returned DataSet; a batch with
                    // several result sets adds further tables named ds1, ds2 and so on.
                    command.Fill(ds, "ds");
                }
                catch (SQLiteException ex)
                {
                    // A SQLiteException is replaced by a plain Exception carrying only its
                    // message, so callers can neither catch it by type nor see its error code;
                    // other exceptions pass through unchanged.
                    throw new Exception(ex.Message);
                }
                return ds;
            }
        }

    }
}
