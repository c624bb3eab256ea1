/*
 * Runs SQLite queries against the database named by the static connection string CONN, opening a
 * new connection for each call. Each query method passes its SQL and string arguments through
 * Bind, which turns numbered placeholders into bound parameters. ExecuteRender is the reading
 * base: ExecuteDataTable loads its reader into a table, ExecuteDict and GetColumns read that
 * table, and HasColumns searches GetColumns' list. CONN must be set before any call.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

using System;
using System.Security.Cryptography;

namespace SOLMEREN.Tools
{
    public static class DataBase
    {
        public static string CONN = "";

        public static SQLiteConnection CreateConn()
        {
            SQLiteConnection conn = new SQLiteConnection(CONN);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// The placeholders {0}, {1}... of sql (with or without their quotes) become parameters bound to pars
        /// (null as an empty text, as it was written into the SQL before).
        /// </summary>
        private static string Bind(SQLiteCommand cmd, string sql, string[] pars)
        {
            for (int i = 0; i < pars.Length; i++)
            {
                // The quoted form is replaced first; otherwise '{0}' would become '@p0', a literal
                // string rather than a parameter.
                sql = sql.Replace("'{" + i + "}'", "@p" + i).Replace("{" + i + "}", "@p" + i);
                cmd.Parameters.AddWithValue("@p" + i, pars[i] ?? "");
            }
            return sql;
        }

        public static SQLiteDataReader ExecuteRender(string sql, params string[] pars)
        {
            SQLiteConnection conn = CreateConn();
            DataTable dt = new DataTable();


            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText = Bind(cmd, sql, pars);
            // CloseConnection ties the connection to the reader, so the caller must dispose the
            // reader to close it.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public static DataTable ExecuteDataTable(string sql, params string[] pars)
        {
            DataTable dt = new DataTable();
            using (SQLiteDataReader dr = ExecuteRender(sql, pars))
            {
                dt.Load(dr);
            }
            return dt;
            
        }

        public static int ExecuteNonQuery(string sql, params string[] pars)
         {
             using (SQLiteConnection conn = CreateConn())
             {
                 DataTable dt = new DataTable();
 
 
                 SQLiteCommand cmd = conn.CreateCommand();
                 cmd.CommandText = Bind(cmd, sql, pars);
                 return cmd.ExecuteNonQuery();
             }
         }

        public static Dictionary<string,string> ExecuteDict(string sql, params string[] pars)
        {
            Dictionary<string, string> result= new Dictionary<string,string>();
            DataTable dt = ExecuteDataTable(sql, pars);
            foreach (DataRow dr in dt.Rows)
            {
                // The first column is the key and the second the value; a repeated key keeps the
                // last row's value.
                result[dr[0].ToString()] = dr[1].ToString();
            }
            return result;

        }

        public static T ExecuteScalar<T>(string sql,params string[] pars)
        {
              using (SQLiteConnection conn = CreateConn())
              {
                  DataTable dt = new DataTable();
  
  
                  SQLiteCommand cmd = conn.CreateCommand();
                  cmd.CommandText = Bind(cmd, sql, pars);
                  // The cast unboxes, so T must match the returned type exactly, e.g. an INTEGER
                  // comes back as long.
                  return (T)cmd.ExecuteScalar();
              }

        }

        public static IList<string> GetColumns(string table)
        {
            // The table name is formatted in because parameters cannot bind identifiers; an
            // unknown table yields no rows and an empty list.
            DataTable dt = ExecuteDataTable(string.Format("PRAGMA  table_info({0})", table));
            List<string> list = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(dr["name"].ToString());
            }
            return list;
        }

        public static bool HasColumns(string table,string column)
        {
            IList<string> list = GetColumns(table);
            // The match is case-sensitive.
            return list.Contains(column);
        }
    }
}
