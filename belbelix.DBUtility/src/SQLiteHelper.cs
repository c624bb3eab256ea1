using System;
using System.Data;
using System.Data.SQLite;

namespace belbelix.DBUtility
{
    /// <summary>
    /// SQLite access for the local database. The program sets connectionString at start
    /// (Data Source=the taxpayer's file from DataFileHelper;Password=...); the BLL classes and
    /// the screens open their connections with it.
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// Connection string of the taxpayer database.
        /// </summary>
        public static string connectionString = string.Empty;

        /// <summary>
        /// Connection string of the message database (renvanexMsg.dll).
        /// </summary>
        public static string solmerenMsgconnectionString = string.Empty;

        /// <summary>
        /// Connection string of the 12366 message database (solmeren12366Msg.dll).
        /// </summary>
        public static string solmeren12366MsgconnectionString = string.Empty;

        /// <summary>
        /// Runs a query on connectionString.
        /// </summary>
        public static DataSet ExecuteDataSet(string sql)
        {
            return ExecuteDataSet2(connectionString, sql);
        }

        /// <summary>
        /// Runs a query on the given connection string.
        /// </summary>
        public static DataSet ExecuteDataSet2(string connStr, string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connStr))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(sql, conn))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// Runs a statement on connectionString and returns the number of rows it changed.
        /// </summary>
        public static int ExecuteSql(string sql)
        {
            return ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Runs a statement inside the caller's transaction and returns the number of rows it changed.
        /// </summary>
        public static int ExecuteSqlTran(SQLiteConnection conn, SQLiteTransaction tran, string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, tran))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a statement with parameters on connectionString and returns the number of rows it changed.
        /// </summary>
        public static int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens a reader on connectionString; closing the reader closes its connection.
        /// </summary>
        public static SQLiteDataReader ExecuteReader(string sql, params SQLiteParameter[] parameters)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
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

        /// <summary>
        /// Returns the first column of the first row, or null.
        /// </summary>
        public static object ExecuteScalar(string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
