/*
 * Represents one row of Table_ABCUSER and reads and writes that SQLite table through SQLiteHelper.
 * A row is a stored login: password, remember and auto-run flags, group, name, photo, last-login
 * text and a nashuirenxinxi text field. Insert, Update and the two Delete overloads bind values
 * into parameterized SQL. The ReadOne overloads, ReadOneByUname and ReadList run a SELECT and hand
 * each row to PopulateData. The methods work on their arguments, not on the instance they are
 * called on. GetMaxuidByuname is the one query that reads another table, table_nsrxx, and it
 * builds its SQL by string concatenation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data;

namespace ElvaBex.Model
{
    public class SOLMERENUserDB
    {
        public SOLMERENUserDB()
        { }
        #region Model
        /// <summary>
        /// Fields start as empty strings and 0, and a lookup that finds no row returns an object
        /// with exactly these values.
        /// </summary>
        private string _id = "";
        private int _uid = 0;
        private string _password = "";
        private string _isrememberpassword = "";
        private string _isautorun = "";
        private string _groupname = "";
        private string _uname = "";
        private string _photo = "";
        private string _lastLogin = "";
        private string _nashuirenxinxi = "";
  
        public string nashuirenxinxi
        {
            set { _nashuirenxinxi = value; }
            get { return _nashuirenxinxi; }
        }

        public string lastLogin
        {
            set { _lastLogin = value; }
            get { return _lastLogin; }
        }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// ISV身份识别码
        /// </summary>
        public int uid
        {
            set { _uid = value; }
            get { return _uid; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string password
        {
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// 是否记住密码
        /// </summary>
        public string isrememberpassword
        {
            set { _isrememberpassword = value; }
            get { return _isrememberpassword; }
        }
        /// <summary>
        /// 是否自动登录
        /// </summary>
        public string isautorun
        {
            set { _isautorun = value; }
            get { return _isautorun; }
        }
        /// <summary>
        /// 用户所属组
        /// </summary>
        public string groupname
        {
            set { _groupname = value; }
            get { return _groupname; }
        }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string uname
        {
            set { _uname = value; }
            get { return _uname; }
        }
        /// <summary>
        /// 图片
        /// </summary>
        public string photo
        {
            set { _photo = value; }
            get { return _photo; }
        }
        #endregion Model
        #region  插入
        public void Insert(SOLMERENUserDB mr)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Table_ABCUSER(");
            strSql.Append("uid,password,isrememberpassword,groupname,isautorun,uname,id,photo,lastLogin,nashuirenxinxi)");
            strSql.Append(" values (");
            strSql.Append("@uid,@password,@isrememberpassword,@groupname,@isautorun,@uname,@id,@photo,@lastLogin,@nashuirenxinxi)");
            // Parameters are filled by position, so the Value assignments below must follow this
            // array order; the names bind them to the placeholders in the SQL. Each value is taken
            // from the argument as is, with no null replacement.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.Int32,20),
					new SQLiteParameter("@password", DbType.String,200),
					new SQLiteParameter("@isrememberpassword", DbType.String,20),
					new SQLiteParameter("@groupname", DbType.String,50),
					new SQLiteParameter("@isautorun", DbType.String,20),
					new SQLiteParameter("@uname", DbType.String,50),
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@photo", DbType.String,200),
                    new SQLiteParameter("@lastLogin", DbType.String,30),
                    new SQLiteParameter("@nashuirenxinxi", DbType.String,500)
                                        };
            parameters[0].Value = mr.uid;
            parameters[1].Value = mr.password;
            parameters[2].Value = mr.isrememberpassword;
            parameters[3].Value = mr.groupname;
            parameters[4].Value = mr.isautorun;
            parameters[5].Value = mr.uname;
            parameters[6].Value = mr.id;
            parameters[7].Value = mr.photo;
            parameters[8].Value = mr.lastLogin;
            parameters[9].Value = mr.nashuirenxinxi;
            // Returns nothing; the affected-row count from ExecuteNonQuery is dropped.
            SQLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion
        #region 删除
        public int Delete(string id, string uname)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_ABCUSER ");
            // Only rows matching both id and uname are removed, and the returned count is 0 when
            // none match.
            strSql.Append(" where id=@id and uname=@uname");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@uname", DbType.String,50)			};
            parameters[0].Value = id;
            parameters[1].Value = uname;
            return SQLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        public int Delete(string uname)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_ABCUSER ");
            // Removes every row with this uname, whatever its id.
            strSql.Append(" where uname=@uname");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uname", DbType.String,20)			};
            parameters[0].Value = uname;
            return SQLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion  删除
        #region  修改
        public int Update(SOLMERENUserDB mr)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Table_ABCUSER set ");
            strSql.Append("uid=@uid,");
            strSql.Append("uname=@uname,");
            strSql.Append("password=@password,");
            strSql.Append("isrememberpassword=@isrememberpassword,");
            strSql.Append("groupname=@groupname,");
            strSql.Append("isautorun=@isautorun,");
            strSql.Append("photo=@photo,");
            // id is not in the SET list, so each matched row keeps its own id while every other
            // column is overwritten.
            strSql.Append("lastLogin=@lastLogin,");
            strSql.Append("nashuirenxinxi=@nashuirenxinxi");
            // A row is matched by id OR uname, so every row matching either value gets the same
            // data. With rows (id A, uname x) and (id B, uname y), a model with id A and uname y
            // rewrites both, and both end with uname y. The returned count shows how many rows
            // changed.
            strSql.Append(" where id=@id or uname=@uname");
            // Indexes 0 to 9 below follow this array's order, which differs from the column order
            // in the SQL text; the parameter names do the binding.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.Int32,20),
					new SQLiteParameter("@password", DbType.String,200),
					new SQLiteParameter("@isrememberpassword", DbType.String,20),
					new SQLiteParameter("@groupname", DbType.String,50),
					new SQLiteParameter("@isautorun", DbType.String,20),
					new SQLiteParameter("@photo", DbType.String,200),
                    new SQLiteParameter("@lastLogin", DbType.String,30),
                    new SQLiteParameter("@nashuirenxinxi", DbType.String,500),
                    new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@uname", DbType.String,20)};
            parameters[0].Value = mr.uid;
            parameters[1].Value = mr.password;
            parameters[2].Value = mr.isrememberpassword;
            parameters[3].Value = mr.groupname;
            parameters[4].Value = mr.isautorun;
            parameters[5].Value = mr.photo;
            parameters[6].Value = mr.lastLogin;
            parameters[7].Value = mr.nashuirenxinxi;
            parameters[8].Value = mr.id;
            parameters[9].Value = mr.uname;
            return SQLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion 修改
        #region  读取
        public SOLMERENUserDB ReadOne(string id, string uname)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_ABCUSER ");
            strSql.Append(" where id=@id and uname=@uname ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50),
					new SQLiteParameter("@uname", DbType.String,50)			};
            parameters[0].Value = id;
            parameters[1].Value = uname;
            SOLMERENUserDB des = new SOLMERENUserDB();
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                // Each matching row overwrites des, so with several matches the last row read
                // wins. With none, the empty object created above is returned.
                while (dr.Read())
                {
                    des = new SOLMERENUserDB();
                    PopulateData(des, dr);
                }
            }
            return des;
        }

        /// <summary>
        /// 根据属性查询单条数据
        /// </summary>
        /// <returns></returns>
        public SOLMERENUserDB ReadOneByUname(string uname)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_ABCUSER ");
            strSql.Append(" where uname=@uname ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uname", DbType.String,50)			};
            parameters[0].Value = uname;
            SOLMERENUserDB des = new SOLMERENUserDB();
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                // The same last-row-wins rule as ReadOne(id, uname) applies, and no match returns
                // a default object with uid 0.
                while (dr.Read())
                {
                    des = new SOLMERENUserDB();
                    PopulateData(des, dr);
                }
            }
            return des;
        }

        /// <summary>
        /// 根据纳税人查询最大uid
        /// </summary>
        /// <param name="uname"></param>
        /// <returns></returns>
        public int GetMaxuidByuname(string uname)
        {

            // Single quotes in uname are doubled so they stay inside the SQL literal: a'b becomes
            // 'a''b'. A null uname is treated as an empty string.
            string strSql = "select max(uid) from table_nsrxx where uname='" + (uname ?? "").Replace("'", "''") + "'";
            object maxUid = SQLiteHelper.ExecuteScalar(strSql);
            // MAX over no rows gives a null result; either a null reference or a value whose text
            // is empty leads to 1. Otherwise the maximum plus one is returned, so 4 gives 5.
            if (maxUid == null || maxUid.ToString() == "")
            {
                return 1;
            }
            else
            {
                return Convert.ToInt32(maxUid) + 1;
            }
        }

        /// <summary>
        /// 根据属性查询多条数据
        /// </summary>
        /// <returns></returns>
        public List<SOLMERENUserDB> ReadList()
        {
            // An empty table gives an empty list, never null.
            List<SOLMERENUserDB> alist = new List<SOLMERENUserDB>();
            SOLMERENUserDB des;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_ABCUSER ");
            // Rows come back with the largest lastLogin value first.
            strSql.Append(" ORDER BY lastLogin desc ");
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString()))
            {
                while (dr.Read())
                {
                    des = new SOLMERENUserDB();
                    PopulateData(des, dr);
                    alist.Add(des);
                }
            }
            return alist;
        }

        public SOLMERENUserDB ReadOne(int uid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_ABCUSER ");
            strSql.Append(" where uid=@uid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.Int32,20)			};
            parameters[0].Value = uid;
            // Looks up by uid; as in the other ReadOne, the last matching row wins and no match
            // returns the default object.
            SOLMERENUserDB des = new SOLMERENUserDB();
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    des = new SOLMERENUserDB();
                    PopulateData(des, dr);
                }
            }
            return des;
        }
        #endregion 读取
        internal void PopulateData(SOLMERENUserDB mr, SQLiteDataReader dr)
        {

            // uid is converted with Convert.ToInt32 straight from the column value, and the other
            // non-null columns are copied as text. NULL columns leave the defaults in place. A
            // column missing from the result set makes GetOrdinal throw.
            if (!dr.IsDBNull(dr.GetOrdinal("uid"))) mr.uid = Convert.ToInt32(dr["uid"]);
            if (!dr.IsDBNull(dr.GetOrdinal("password"))) mr.password = dr["password"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("isrememberpassword"))) mr.isrememberpassword = dr["isrememberpassword"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("groupname"))) mr.groupname = dr["groupname"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("isautorun"))) mr.isautorun = dr["isautorun"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("uname"))) mr.uname = dr["uname"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("id"))) mr.id = dr["id"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("photo"))) mr.photo = dr["photo"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("lastLogin"))) mr.lastLogin = dr["lastLogin"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("nashuirenxinxi"))) mr.nashuirenxinxi = dr["nashuirenxinxi"].ToString();
        }
    }
}
