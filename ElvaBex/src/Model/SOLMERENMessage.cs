/*
 * Message record for a user, with methods that store and query it in the SQLite table
 * Table_MESSAGE through DbHelperSQLiteCYLAVANMSG. Writes build parameterised insert, update and
 * delete statements; reads open a data reader and copy each row into a new object through
 * PopulateData. Lookups are by id, by uid with messageid, by uid with isread, or by a raw where
 * fragment. The isread flag is handled as a string such as '1'.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using ElvaBex.DBUtility;

namespace ElvaBex.Model
{
    /// <summary>
    /// The data methods never use the current instance's values: Insert, Update and PopulateData
    /// work on the object passed in, and the read methods build new objects. Any instance, even new
    /// SOLMERENMessage(), can therefore serve as the accessor.
    /// </summary>
    [Serializable]
    public class SOLMERENMessage
    {
        public string id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UID
        {
            set { _uid = value; }
            get { return _uid; }
        }

        /// <summary>
        /// 消息ID
        /// </summary>
        public string messageid
        {
            set { _messageid = value; }
            get { return _messageid; }
        }
        /// <summary>
        /// 消息标题
        /// </summary>
        public string messageTitle
        {
            set { _messageTitle = value; }
            get { return _messageTitle; }
        }

        /// <summary>
        /// 消息类型
        /// </summary>
        public string messageType
        {
            set { _messageType = value; }
            get { return _messageType; }
        }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string messageContet
        {
            set { _messageContet = value; }
            get { return _messageContet; }
        }
        /// <summary>
        /// 消息链接
        /// </summary>
        public string messageUrl
        {
            set { _messageUrl = value; }
            get { return _messageUrl; }
        }
        /// <summary>
        /// 阅读时间
        /// </summary>
        public string readDate
        {
            set { _readDate = value; }
            get { return _readDate; }
        }
        /// <summary>
        /// 是否阅读
        /// </summary>
        public string isread
        {
            set { _isread = value; }
            get { return _isread; }
        }

        /// <summary>
        /// 预留字段1
        /// </summary>
        public string Op1
        {
            set { _op1 = value; }
            get { return _op1; }
        }

        /// <summary>
        /// 预留字段2
        /// </summary>
        public string Op2
        {
            set { _op2 = value; }
            get { return _op2; }
        }


        /// <summary>
        /// String fields start as "" so an object that was never read, or was read from a row with
        /// NULL columns, reports empty strings rather than null; only _op1 and _op2 start as null.
        /// </summary>
        private string _messageTitle = "";
        private string _messageid = "";
        private string _messageType = "";
        private string _messageContet = "";
        private string _messageUrl = "";
        private string _readDate = "";
        private string _isread = "";
        private string _uid = "";
        /// <summary>
        /// Op1 and Op2 appear in no SQL statement here, so their values are lost when an object is
        /// stored and reloaded.
        /// </summary>
        private string _op1;
        private string _op2;
        private string _id = "";

        /// <summary>
        /// Writes the nine persisted columns; id is written from mr.id as given and is not
        /// generated here.
        /// </summary>
        public void Insert(SOLMERENMessage mr)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("insert into Table_MESSAGE(");
            strSql.Append("id,uid,messageid,messageType,messageContet,messageUrl,readDate,isread,messageTitle)");
            strSql.Append(" values (");
            strSql.Append("@id,@uid,@messageid,@messageType,@messageContet,@messageUrl,@readDate,@isread,@messageTitle)");
            // Each value below is set by array index, so the assignments must follow this array's
            // order.
            SQLiteParameter[] parameters = {
				new SQLiteParameter("@id", DbType.String,50),
				new SQLiteParameter("@uid", DbType.String,50),
				new SQLiteParameter("@messageid", DbType.String,50),
				new SQLiteParameter("@messageType", DbType.String,50),
				new SQLiteParameter("@messageContet", DbType.String,500),
				new SQLiteParameter("@messageUrl",DbType.String,200),
				new SQLiteParameter("@readDate", DbType.String,50),
				new SQLiteParameter("@isread", DbType.String,10),
                new SQLiteParameter("@messageTitle",DbType.String,200)};
            parameters[0].Value = mr.id;
            parameters[1].Value = mr.UID;
            parameters[2].Value = mr.messageid;
            parameters[3].Value = mr.messageType;
            parameters[4].Value = mr.messageContet;
            parameters[5].Value = mr.messageUrl;
            parameters[6].Value = mr.readDate;
            parameters[7].Value = mr.isread;
            parameters[8].Value = mr.messageTitle;

            // The int from ExecuteSql is not returned, and any exception it raises is not caught
            // here and reaches the caller.
            DbHelperSQLiteCYLAVANMSG.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Expects the result set to contain all nine columns named below, looked up by name. A
        /// NULL column leaves the target property at its current value, which is "" on a fresh
        /// object, and every other value is converted with ToString.
        /// </summary>
        internal void PopulateData(SOLMERENMessage mr, SQLiteDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("id")))
                mr.id = dr["id"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("uid")))
                mr.UID = dr["uid"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("messageid")))
                mr.messageid = dr["messageid"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("messageType")))
                mr.messageType = dr["messageType"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("messageContet")))
                mr.messageContet = dr["messageContet"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("messageUrl")))
                mr.messageUrl = dr["messageUrl"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("readDate")))
                mr.readDate = dr["readDate"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("isread")))
                mr.isread = dr["isread"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("messageTitle")))
                mr.messageTitle = dr["messageTitle"].ToString();
        }


        public int Update(SOLMERENMessage mr)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Table_MESSAGE set ");
            strSql.Append("uid=@uid,");
            strSql.Append("messageid=@messageid,");
            strSql.Append("messageType=@messageType,");
            strSql.Append("messageContet=@messageContet,");
            strSql.Append("messageUrl=@messageUrl,");
            strSql.Append("readDate=@readDate,");
            strSql.Append("isread=@isread,");
            strSql.Append("messageTitle=@messageTitle");
            // Rows are matched on id alone; every other persisted column, uid included, is
            // overwritten from mr.
            strSql.Append(" where id=@id ");
            // Here @id sits at index 7 and @messageTitle at 8, unlike their order in the SQL text;
            // the Value assignments below follow these indexes.
            SQLiteParameter[] parameters = {
				new SQLiteParameter("@uid", DbType.String,50),
				new SQLiteParameter("@messageid", DbType.String,50),
				new SQLiteParameter("@messageType", DbType.String,50),
				new SQLiteParameter("@messageContet", DbType.String,500),
				new SQLiteParameter("@messageUrl", DbType.String,200),
				new SQLiteParameter("@readDate", DbType.String,50),
				new SQLiteParameter("@isread", DbType.String,10),
                new SQLiteParameter("@id", DbType.String,50),
                new SQLiteParameter("@messageTitle",DbType.String,200)};
            parameters[0].Value = mr.UID;
            parameters[1].Value = mr.messageid;
            parameters[2].Value = mr.messageType;
            parameters[3].Value = mr.messageContet;
            parameters[4].Value = mr.messageUrl;
            parameters[5].Value = mr.readDate;
            parameters[6].Value = mr.isread;
            parameters[7].Value = mr.id;
            parameters[8].Value = mr.messageTitle;
            // Returns the int given by ExecuteSql for this statement.
            return DbHelperSQLiteCYLAVANMSG.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Deletes every message stored for the given uid in one statement.
        /// </summary>
        public int DeleteByUId(string uid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_MESSAGE ");
            strSql.Append(" where uid=@uid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.String,50)			};
            parameters[0].Value = uid;

            return DbHelperSQLiteCYLAVANMSG.ExecuteSql(strSql.ToString(), parameters);
        }
        public int Delete(string id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_MESSAGE ");
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50)			};
            parameters[0].Value = id;

            return DbHelperSQLiteCYLAVANMSG.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// This overload takes only an id, while the other Update takes a whole object.
        /// </summary>
        public int Update(string id)
        {
            StringBuilder strSql = new StringBuilder();
            // Sets only the read flag, to the string '1', leaving readDate and all other columns
            // as they were.
            strSql.Append("Update Table_MESSAGE set isread='1' ");
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50)			};
            parameters[0].Value = id;

            return DbHelperSQLiteCYLAVANMSG.ExecuteSql(strSql.ToString(), parameters);
        }

        public SOLMERENMessage ReadOne(string id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_MESSAGE ");
            strSql.Append(" where id=@id ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,50)
                                           };
            parameters[0].Value = id;
            SOLMERENMessage gr = new SOLMERENMessage();
            // If no row matches, the empty object created above is returned rather than null. If
            // several rows share the id, each replaces the previous one and the last row read is
            // returned.
            using (SQLiteDataReader dr = DbHelperSQLiteCYLAVANMSG.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    gr = new SOLMERENMessage();
                    PopulateData(gr, dr);
                }
            }
            return gr;
        }

        public SOLMERENMessage ReadOneForModel(string uid, string messageid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_MESSAGE ");
            strSql.Append(" where uid=@uid and messageid=@messageid ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.String,50),
                    new SQLiteParameter("@messageid", DbType.String,50)
                                           };
            parameters[0].Value = uid;
            parameters[1].Value = messageid;
            // Same result rules as ReadOne(id): no match gives an empty object whose id is "", and
            // duplicate rows leave the last one read.
            SOLMERENMessage gr = new SOLMERENMessage();
            using (SQLiteDataReader dr = DbHelperSQLiteCYLAVANMSG.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    gr = new SOLMERENMessage();
                    PopulateData(gr, dr);
                }
            }
            return gr;
        }

        /// <summary>
        /// Existence check for a uid and messageid pair; unlike ReadOneForModel it returns a bool
        /// instead of building an object.
        /// </summary>
        public Boolean ReadOne(string uid, string messageid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_MESSAGE ");
            strSql.Append(" where uid=@uid and messageid=@messageid ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.String,50),
                    new SQLiteParameter("@messageid", DbType.String,50)
                                           };
            parameters[0].Value = uid;
            parameters[1].Value = messageid;

            using (SQLiteDataReader dr = DbHelperSQLiteCYLAVANMSG.ExecuteReader(strSql.ToString(), parameters))
            {
                // Returns on the first row found; leaving the using block through return still
                // disposes the reader.
                while (dr.Read())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  获取信息集合  
        /// </summary>
        /// <param name="uid">用户ID</param>
        /// <param name="isread">是否读取</param>
        /// <returns></returns>
        public List<SOLMERENMessage> ReadList(string uid, string isread)
        {
            List<SOLMERENMessage> list = new List<SOLMERENMessage>();

            SOLMERENMessage gr;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_MESSAGE ");
            strSql.Append(" where isread=@isread and uid=@uid ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@isread", DbType.String,10),
                    new SQLiteParameter("@uid", DbType.String,50)
                                           };
            // isread is compared as text, so the value must match how it was stored, for example
            // "1" after Update(id) marks a message read.
            parameters[0].Value = isread;
            parameters[1].Value = uid;
            using (SQLiteDataReader dr = DbHelperSQLiteCYLAVANMSG.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    gr = new SOLMERENMessage();
                    PopulateData(gr, dr);
                    // A new object per row keeps the list entries independent; an empty result
                    // gives an empty list.
                    list.Add(gr);
                }
            }
            return list;
        }

        public List<SOLMERENMessage> ReadList(string whereSql)
        {
            List<SOLMERENMessage> list = new List<SOLMERENMessage>();

            SOLMERENMessage gr;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_MESSAGE ");
            // The always-true 1=1 lets whereSql be appended as it is. The fragment must start with
            // a space and a connective, for example " and uid='u1'"; an empty string returns every
            // row.
            strSql.Append(" where 1=1 ");
            strSql.Append(whereSql);

            // No parameters are passed, so every value must already be written into whereSql.
            using (SQLiteDataReader dr = DbHelperSQLiteCYLAVANMSG.ExecuteReader(strSql.ToString(),null))
            {
                while (dr.Read())
                {
                    gr = new SOLMERENMessage();
                    PopulateData(gr, dr);
                    list.Add(gr);
                }
            }
            return list;
        }
    }
}
