using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Reflection;
using belbelix.DBUtility;

namespace belbelix.BLL
{
    /// <summary>
    /// What every table class of the BLL shares. The Model class T holds one row of the table:
    /// each property is the column of the same name, or of the name its [Column] gives. Where
    /// strings and SQL text come from the callers as they are; the values this class writes go
    /// as parameters. With a transaction the command runs on tran.Connection inside it, without
    /// one on a connection of SQLiteHelper.connectionString.
    /// </summary>
    public abstract class BaseBLL<T> where T : class, new()
    {
        private static readonly PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

        private readonly string table;
        private readonly bool identity;
        private readonly string[] keys;

        /// <param name="table">table name</param>
        /// <param name="identity">true when the first key is an INTEGER PRIMARY KEY that SQLite numbers on Add</param>
        /// <param name="keys">key columns, used by Update and GetModel</param>
        protected BaseBLL(string table, bool identity, params string[] keys)
        {
            this.table = table;
            this.identity = identity;
            this.keys = keys;
        }

        private static string Column(PropertyInfo p)
        {
            ColumnAttribute a = (ColumnAttribute)Attribute.GetCustomAttribute(p, typeof(ColumnAttribute));
            return a != null ? a.Name : p.Name;
        }

        private static PropertyInfo Property(string column)
        {
            return Array.Find(props, p => string.Equals(Column(p), column, StringComparison.OrdinalIgnoreCase));
        }

        protected static SQLiteParameter Param(string name, object value)
        {
            return new SQLiteParameter(name, value ?? DBNull.Value);
        }

        private static string Where(string strWhere)
        {
            return string.IsNullOrWhiteSpace(strWhere) ? string.Empty : " where " + strWhere;
        }

        /// <summary>
        /// Runs a statement and returns the number of rows it changed.
        /// </summary>
        protected static int Execute(string sql, SQLiteTransaction tran, params SQLiteParameter[] parameters)
        {
            if (tran == null)
                return SQLiteHelper.ExecuteNonQuery(sql, parameters);
            using (SQLiteCommand cmd = new SQLiteCommand(sql, tran.Connection, tran))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        protected static object Scalar(string sql, SQLiteTransaction tran, params SQLiteParameter[] parameters)
        {
            if (tran != null)
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, tran.Connection, tran))
                {
                    cmd.Parameters.AddRange(parameters);
                    return cmd.ExecuteScalar();
                }
            }
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        protected static DataSet Query(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// Rows of the table that match strWhere, as a DataSet.
        /// </summary>
        protected DataSet Select(string strWhere, params SQLiteParameter[] parameters)
        {
            return Query("select * from " + table + Where(strWhere), parameters);
        }

        protected bool Any(string strWhere, params SQLiteParameter[] parameters)
        {
            return Convert.ToInt32(Scalar("select count(1) from " + table + Where(strWhere), null, parameters)) > 0;
        }

        protected int DeleteWhere(string strWhere, SQLiteTransaction tran, params SQLiteParameter[] parameters)
        {
            return Execute("delete from " + table + Where(strWhere), tran, parameters);
        }

        /// <summary>
        /// The row with the given key values, or null.
        /// </summary>
        protected T Find(params object[] keyValues)
        {
            string where = string.Empty;
            SQLiteParameter[] parameters = new SQLiteParameter[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                where += (i > 0 ? " and " : string.Empty) + keys[i] + "=@" + keys[i];
                parameters[i] = Param("@" + keys[i], keyValues[i]);
            }
            return First(Select(where, parameters));
        }

        /// <summary>
        /// Inserts the model. An identity key left at 0 is numbered by SQLite and written back.
        /// </summary>
        protected int Insert(T model, SQLiteTransaction tran)
        {
            List<string> cols = new List<string>();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            PropertyInfo idProp = identity ? Property(keys[0]) : null;
            foreach (PropertyInfo p in props)
            {
                object value = p.GetValue(model, null);
                if (p == idProp && Convert.ToInt64(value) == 0)
                    continue;
                cols.Add(Column(p));
                parameters.Add(Param("@" + Column(p), value));
            }
            string sql = "insert into " + table + "(" + string.Join(",", cols) + ") values(@" + string.Join(",@", cols) + ");select last_insert_rowid();";
            long id = Convert.ToInt64(Scalar(sql, tran, parameters.ToArray()));
            if (idProp != null)
                idProp.SetValue(model, ToType(id, idProp.PropertyType), null);
            return (int)id;
        }

        /// <summary>
        /// Writes the given columns (all but the keys when none are given) of the row with the
        /// model's key values.
        /// </summary>
        protected int UpdateColumns(T model, SQLiteTransaction tran, params string[] columns)
        {
            List<string> sets = new List<string>();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            foreach (PropertyInfo p in props)
            {
                string col = Column(p);
                bool isKey = Array.Exists(keys, k => string.Equals(k, col, StringComparison.OrdinalIgnoreCase));
                if (!isKey && columns.Length > 0 && !Array.Exists(columns, c => string.Equals(c, col, StringComparison.OrdinalIgnoreCase)))
                    continue;
                if (!isKey)
                    sets.Add(col + "=@" + col);
                parameters.Add(Param("@" + col, p.GetValue(model, null)));
            }
            string where = string.Join(" and ", Array.ConvertAll(keys, k => k + "=@" + k));
            return Execute("update " + table + " set " + string.Join(",", sets) + " where " + where, tran, parameters.ToArray());
        }

        /// <summary>
        /// One model per row; columns that no property holds are passed over.
        /// </summary>
        protected static List<T> ToList(DataSet ds)
        {
            List<T> list = new List<T>();
            if (ds == null || ds.Tables.Count == 0)
                return list;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                T model = new T();
                foreach (DataColumn dc in row.Table.Columns)
                {
                    PropertyInfo p = Property(dc.ColumnName);
                    if (p != null && p.CanWrite)
                        p.SetValue(model, ToType(row[dc], p.PropertyType), null);
                }
                list.Add(model);
            }
            return list;
        }

        protected static T First(DataSet ds)
        {
            List<T> list = ToList(ds);
            return list.Count > 0 ? list[0] : null;
        }

        private static object ToType(object value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (t != typeof(string) && value.ToString().Trim().Length == 0))
                return t == type && t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}
