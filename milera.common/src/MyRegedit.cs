/*
 * Stores per-user key/value settings in the SQLite table Table_MyRegedit, where each row pairs a
 * RegeditCode and a UserId with a text value and a text timestamp. One class serves as both the
 * row object and its data-access code. Insert and Update write the properties of the instance
 * passed in. The read methods build fresh instances and fill them through PopulateData, and Delete
 * removes rows by code and user. Every statement goes through SQLiteHelperRenvaNex with named
 * parameters.
 */
namespace milera.common
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Text;
    using belbelix.DBUtility;

    /// <summary>
    /// The data methods never read the fields of the instance they are called on, so any instance,
    /// even a blank one, can act as the gateway.
    /// </summary>
    public class MyRegedit
    {
        private string _regeditcode = "";
        private string _regeditValue = "";
        /// <summary>
        /// Defaults to the time the object is built, so a record inserted without setting
        /// RegeditDate stores its creation time. This fixed-width text sorts in time order, which
        /// keeps ReadList's descending sort newest first.
        /// </summary>
        private string _regeditDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        private string userId = "";

        /// <summary>
        /// Adds a row from mr's properties without first checking for a row with the same code and
        /// user, and ignores the helper's result; Update is the way to change a row that already
        /// exists.
        /// </summary>
        public void Insert(MyRegedit mr)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into Table_MyRegedit(");
            builder.Append("RegeditCode,RegeditValue,RegeditDate,UserId)");
            builder.Append(" values (");
            builder.Append("@RegeditCode,@RegeditValue,@RegeditDate,@UserId)");
            SQLiteHelperRenvaNex.ExecuteNonQuery(builder.ToString(), new SQLiteParameter("@RegeditCode", DbType.String, 20)
            {
                Value = mr.RegeditCode
            }, new SQLiteParameter("@RegeditValue", DbType.String, 500)
            {
                Value = mr.RegeditValue
            }, new SQLiteParameter("@RegeditDate", DbType.String, 50)
            {
                Value = mr.RegeditDate
            }, new SQLiteParameter("@UserId", DbType.String, 20)
            {
                Value = mr.UserId
            });
        }

        /// <summary>
        /// Sets value and date on the rows matching mr's code and user and returns the helper's
        /// result unchanged; code and user are only matched, never rewritten.
        /// </summary>
        public int Update(MyRegedit mr)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update Table_MyRegedit set ");
            builder.Append("regeditvalue=@regeditvalue,");
            builder.Append("regeditdate=@regeditdate");
            builder.Append(" where RegeditCode=@RegeditCode and UserId=@UserId ");
            SQLiteParameter[] cmdParms = new SQLiteParameter[] { new SQLiteParameter("@regeditvalue", DbType.String, 500), new SQLiteParameter("@regeditdate", DbType.String, 50), new SQLiteParameter("@RegeditCode", DbType.String, 20), new SQLiteParameter("@UserId", DbType.String, 20) };
            cmdParms[0].Value = mr.RegeditValue;
            cmdParms[1].Value = mr.RegeditDate;
            cmdParms[2].Value = mr.RegeditCode;
            cmdParms[3].Value = mr.UserId;
            return SQLiteHelperRenvaNex.ExecuteNonQuery(builder.ToString(), cmdParms);
        }

        /// <summary>
        /// Rows with the same code under other users are left in place.
        /// </summary>
        public int Delete(string regeditCode, string uid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from Table_MyRegedit ");
            builder.Append(" where RegeditCode=@RegeditCode and UserId=@UserId");
            SQLiteParameter[] cmdParms = new SQLiteParameter[] { new SQLiteParameter("@RegeditCode", DbType.String, 50), new SQLiteParameter("@UserId", DbType.String, 50) };
            cmdParms[0].Value = regeditCode;
            cmdParms[1].Value = uid;
            return SQLiteHelperRenvaNex.ExecuteNonQuery(builder.ToString(), cmdParms);
        }

        /// <summary>
        /// With no matching row, the blank instance made before the loop is returned: empty
        /// strings, with the current time as the date. Callers therefore never get null. When
        /// several rows match, each one replaces the last, so the final row read wins.
        /// </summary>
        public MyRegedit ReadOne(string regeditCode, string uid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" SELECT * FROM Table_MyRegedit ");
            builder.Append(" where RegeditCode=@RegeditCode and UserId=@UserId ");
            SQLiteParameter[] commandParameters = new SQLiteParameter[] { new SQLiteParameter("@RegeditCode", DbType.String, 50), new SQLiteParameter("@UserId", DbType.String, 50) };
            commandParameters[0].Value = regeditCode;
            commandParameters[1].Value = uid;
            MyRegedit regedit = new MyRegedit();
            using (SQLiteDataReader dr = SQLiteHelperRenvaNex.ExecuteReader(builder.ToString(), commandParameters))
            while (dr.Read())
            {
                regedit = new MyRegedit();
                this.PopulateData(regedit, dr);
            }
            return regedit;
        }

        /// <summary>
        /// Also accepts rows stored under UserId '0'. There is no ORDER BY, so when both the user's
        /// row and a '0' row exist, the query does not fix which one is read last and returned.
        /// </summary>
        public MyRegedit ReadOneALL(string regeditCode, string uid)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" SELECT * FROM Table_MyRegedit ");
            builder.Append(" where RegeditCode=@RegeditCode and (UserId=@UserId  or UserId='0' )");
            SQLiteParameter[] commandParameters = new SQLiteParameter[] { new SQLiteParameter("@RegeditCode", DbType.String, 50), new SQLiteParameter("@UserId", DbType.String, 50) };
            commandParameters[0].Value = regeditCode;
            commandParameters[1].Value = uid;
            MyRegedit regedit = new MyRegedit();
            using (SQLiteDataReader dr = SQLiteHelperRenvaNex.ExecuteReader(builder.ToString(), commandParameters))
            while (dr.Read())
            {
                regedit = new MyRegedit();
                this.PopulateData(regedit, dr);
            }
            return regedit;
        }

        /// <summary>
        /// Covers all users. The ORDER BY is appended after the parameters are set but before the
        /// text is sent. No match gives an empty list.
        /// </summary>
        public List<MyRegedit> ReadList(string regeditCode)
        {
            List<MyRegedit> list = new List<MyRegedit>();
            MyRegedit item = null;
            StringBuilder builder = new StringBuilder();
            builder.Append(" SELECT * FROM Table_MyRegedit ");
            builder.Append(" where RegeditCode=@RegeditCode");
            SQLiteParameter[] commandParameters = new SQLiteParameter[] { new SQLiteParameter("@RegeditCode", DbType.String, 50) };
            commandParameters[0].Value = regeditCode;
            builder.Append(" ORDER BY RegeditDate desc");
            using (SQLiteDataReader dr = SQLiteHelperRenvaNex.ExecuteReader(builder.ToString(), commandParameters))
            {
                while (dr.Read())
                {
                    item = new MyRegedit();
                    this.PopulateData(item, dr);
                    list.Add(item);
                }

            }
            return list;
        }

        /// <summary>
        /// Any user's row matches, with the same empty-result and last-row-wins behaviour as the
        /// two-argument overload.
        /// </summary>
        public MyRegedit ReadOne(string regeditCode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" SELECT * FROM Table_MyRegedit ");
            builder.Append(" where RegeditCode=@RegeditCode ");
            SQLiteParameter[] commandParameters = new SQLiteParameter[] { new SQLiteParameter("@RegeditCode", DbType.String, 50) };
            commandParameters[0].Value = regeditCode;
            MyRegedit regedit = new MyRegedit();
            using (SQLiteDataReader dr = SQLiteHelperRenvaNex.ExecuteReader(builder.ToString(), commandParameters))
            while (dr.Read())
            {
                regedit = new MyRegedit();
                this.PopulateData(regedit, dr);
            }
            return regedit;
        }

        /// <summary>
        /// Database nulls are skipped, so those properties keep their defaults: empty strings and
        /// the creation time. GetOrdinal needs all four columns in the result set, which SELECT *
        /// supplies.
        /// </summary>
        internal void PopulateData(MyRegedit mr, SQLiteDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("RegeditCode")))
            {
                mr.RegeditCode = dr["RegeditCode"].ToString();
            }
            if (!dr.IsDBNull(dr.GetOrdinal("RegeditValue")))
            {
                mr.RegeditValue = dr["RegeditValue"].ToString();
            }
            if (!dr.IsDBNull(dr.GetOrdinal("UserId")))
            {
                mr.UserId = dr["UserId"].ToString();
            }
            if (!dr.IsDBNull(dr.GetOrdinal("RegeditDate")))
            {
                mr.RegeditDate = dr["RegeditDate"].ToString();
            }
        }

        public string RegeditDate
        {
            get
            {
                return this._regeditDate;
            }
            set
            {
                this._regeditDate = value;
            }
        }

        public string RegeditCode
        {
            get
            {
                return this._regeditcode;
            }
            set
            {
                this._regeditcode = value;
            }
        }

        public string RegeditValue
        {
            get
            {
                return this._regeditValue;
            }
            set
            {
                this._regeditValue = value;
            }
        }

        public string UserId
        {
            get
            {
                return this.userId;
            }
            set
            {
                this.userId = value;
            }
        }
    }
}
