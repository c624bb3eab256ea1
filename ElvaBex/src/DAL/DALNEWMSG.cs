/*
 * Reads and writes rows of the T_NEWMSG table, identified by the string column Mid, and hands
 * every statement to DbHelperSQLiteMSG to run. The single-record methods bind their values through
 * SQLite parameters. DeleteList, GetList, GetRecordCount and GetListByPage instead paste
 * caller-supplied SQL fragments into the statement text. Add and Update bind the twenty columns of
 * a NEWMSG model by array index. GetModel maps the first matching row through DataRowToModel,
 * which stores every column as a string except CSZJSHOWTIME, which it parses as an int.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using ElvaBex.DBUtility;
namespace ElvaBex.DAL
{
    /// <summary>
    /// 数据访问类:DALNEWMSG
    /// </summary>
    public class DALNEWMSG
    {
        /// <summary>
        /// Holds no fields; each method builds its own SQL and parameters, so one instance can
        /// serve any number of calls.
        /// </summary>
        public DALNEWMSG()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string Mid)
        {
            // count(1) returns a single row holding the number of rows with this Mid; turning that
            // number into a bool is left to DbHelperSQLiteMSG.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from T_NEWMSG");
            strSql.Append(" where Mid=@Mid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Mid", DbType.String)			};
            parameters[0].Value = Mid;

            return DbHelperSQLiteMSG.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ElvaBex.Model.NEWMSG model)
        {
            // The column list and the @-placeholders are in the same order, and each placeholder
            // name must match a parameter name below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_NEWMSG(");
            strSql.Append("Mid,XXBH,MSGTITLE,MSGZY,MSGCONTENT,FSSJ,MSGYSQ_Q,MSGYSQ_Z,MSGGLURL,related,SOURCEID,SOURCEMSGID,MessageType,CSZJSHOWTYPE,CSZJSHOWSIZE,MSGSTATUS,CSZJSHOWTIME,ISMUSTREAD,YHBH,UID)");
            strSql.Append(" values (");
            strSql.Append("@Mid,@XXBH,@MSGTITLE,@MSGZY,@MSGCONTENT,@FSSJ,@MSGYSQ_Q,@MSGYSQ_Z,@MSGGLURL,@related,@SOURCEID,@SOURCEMSGID,@MessageType,@CSZJSHOWTYPE,@CSZJSHOWSIZE,@MSGSTATUS,@CSZJSHOWTIME,@ISMUSTREAD,@YHBH,@UID)");
            // The order of this array matches the column list and the index assignments below.
            // Adding a column means updating the column list, the values list, this array and the
            // indices together.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Mid", DbType.String),
					new SQLiteParameter("@XXBH", DbType.String),
					new SQLiteParameter("@MSGTITLE", DbType.String),
					new SQLiteParameter("@MSGZY", DbType.String),
					new SQLiteParameter("@MSGCONTENT", DbType.String),
					new SQLiteParameter("@FSSJ", DbType.String),
					new SQLiteParameter("@MSGYSQ_Q", DbType.String),
					new SQLiteParameter("@MSGYSQ_Z", DbType.String),
					new SQLiteParameter("@MSGGLURL", DbType.String),
					new SQLiteParameter("@related", DbType.String),
					new SQLiteParameter("@SOURCEID", DbType.String),
					new SQLiteParameter("@SOURCEMSGID", DbType.String),
					new SQLiteParameter("@MessageType", DbType.String),
					new SQLiteParameter("@CSZJSHOWTYPE", DbType.String),
					new SQLiteParameter("@CSZJSHOWSIZE", DbType.String),
					new SQLiteParameter("@MSGSTATUS", DbType.String),
					new SQLiteParameter("@CSZJSHOWTIME", DbType.Int32,8),
					new SQLiteParameter("@ISMUSTREAD", DbType.String),
					new SQLiteParameter("@YHBH", DbType.String),
					new SQLiteParameter("@UID", DbType.String)};
            parameters[0].Value = model.Mid;
            parameters[1].Value = model.XXBH;
            parameters[2].Value = model.MSGTITLE;
            parameters[3].Value = model.MSGZY;
            parameters[4].Value = model.MSGCONTENT;
            parameters[5].Value = model.FSSJ;
            parameters[6].Value = model.MSGYSQ_Q;
            parameters[7].Value = model.MSGYSQ_Z;
            parameters[8].Value = model.MSGGLURL;
            parameters[9].Value = model.related;
            parameters[10].Value = model.SOURCEID;
            parameters[11].Value = model.SOURCEMSGID;
            parameters[12].Value = model.MessageType;
            parameters[13].Value = model.CSZJSHOWTYPE;
            parameters[14].Value = model.CSZJSHOWSIZE;
            parameters[15].Value = model.MSGSTATUS;
            // CSZJSHOWTIME is the only parameter bound as Int32; every other parameter is bound as
            // a string.
            parameters[16].Value = model.CSZJSHOWTIME;
            parameters[17].Value = model.ISMUSTREAD;
            parameters[18].Value = model.YHBH;
            parameters[19].Value = model.UID;

            // rows is the number of affected rows, so one inserted record gives 1 and the method
            // returns true.
            int rows = DbHelperSQLiteMSG.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ElvaBex.Model.NEWMSG model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every column except Mid is set from the model, so the model must carry the full
            // record, not only the fields that changed.
            strSql.Append("update T_NEWMSG set ");
            strSql.Append("XXBH=@XXBH,");
            strSql.Append("MSGTITLE=@MSGTITLE,");
            strSql.Append("MSGZY=@MSGZY,");
            strSql.Append("MSGCONTENT=@MSGCONTENT,");
            strSql.Append("FSSJ=@FSSJ,");
            strSql.Append("MSGYSQ_Q=@MSGYSQ_Q,");
            strSql.Append("MSGYSQ_Z=@MSGYSQ_Z,");
            strSql.Append("MSGGLURL=@MSGGLURL,");
            strSql.Append("related=@related,");
            strSql.Append("SOURCEID=@SOURCEID,");
            strSql.Append("SOURCEMSGID=@SOURCEMSGID,");
            strSql.Append("MessageType=@MessageType,");
            strSql.Append("CSZJSHOWTYPE=@CSZJSHOWTYPE,");
            strSql.Append("CSZJSHOWSIZE=@CSZJSHOWSIZE,");
            strSql.Append("MSGSTATUS=@MSGSTATUS,");
            strSql.Append("CSZJSHOWTIME=@CSZJSHOWTIME,");
            strSql.Append("ISMUSTREAD=@ISMUSTREAD,");
            strSql.Append("YHBH=@YHBH,");
            strSql.Append("UID=@UID");
            strSql.Append(" where Mid=@Mid ");
            // The array is filled by index, so Mid, which is used only in the WHERE clause, sits
            // last at index 19 and takes model.Mid. Reordering the array without changing the
            // assignments would bind values to the wrong names.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@XXBH", DbType.String),
					new SQLiteParameter("@MSGTITLE", DbType.String),
					new SQLiteParameter("@MSGZY", DbType.String),
					new SQLiteParameter("@MSGCONTENT", DbType.String),
					new SQLiteParameter("@FSSJ", DbType.String),
					new SQLiteParameter("@MSGYSQ_Q", DbType.String),
					new SQLiteParameter("@MSGYSQ_Z", DbType.String),
					new SQLiteParameter("@MSGGLURL", DbType.String),
					new SQLiteParameter("@related", DbType.String),
					new SQLiteParameter("@SOURCEID", DbType.String),
					new SQLiteParameter("@SOURCEMSGID", DbType.String),
					new SQLiteParameter("@MessageType", DbType.String),
					new SQLiteParameter("@CSZJSHOWTYPE", DbType.String),
					new SQLiteParameter("@CSZJSHOWSIZE", DbType.String),
					new SQLiteParameter("@MSGSTATUS", DbType.String),
					new SQLiteParameter("@CSZJSHOWTIME", DbType.Int32,8),
					new SQLiteParameter("@ISMUSTREAD", DbType.String),
					new SQLiteParameter("@YHBH", DbType.String),
					new SQLiteParameter("@UID", DbType.String),
					new SQLiteParameter("@Mid", DbType.String)};
            parameters[0].Value = model.XXBH;
            parameters[1].Value = model.MSGTITLE;
            parameters[2].Value = model.MSGZY;
            parameters[3].Value = model.MSGCONTENT;
            parameters[4].Value = model.FSSJ;
            parameters[5].Value = model.MSGYSQ_Q;
            parameters[6].Value = model.MSGYSQ_Z;
            parameters[7].Value = model.MSGGLURL;
            parameters[8].Value = model.related;
            parameters[9].Value = model.SOURCEID;
            parameters[10].Value = model.SOURCEMSGID;
            parameters[11].Value = model.MessageType;
            parameters[12].Value = model.CSZJSHOWTYPE;
            parameters[13].Value = model.CSZJSHOWSIZE;
            parameters[14].Value = model.MSGSTATUS;
            parameters[15].Value = model.CSZJSHOWTIME;
            parameters[16].Value = model.ISMUSTREAD;
            parameters[17].Value = model.YHBH;
            parameters[18].Value = model.UID;
            parameters[19].Value = model.Mid;

            // Zero affected rows means no record had this Mid, and the method returns false;
            // Update never inserts a missing record.
            int rows = DbHelperSQLiteMSG.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string Mid)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_NEWMSG ");
            strSql.Append(" where Mid=@Mid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Mid", DbType.String)			};
            parameters[0].Value = Mid;

            // Returns false when no row with this Mid exists, so deleting the same Mid twice gives
            // true and then false.
            int rows = DbHelperSQLiteMSG.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string Midlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_NEWMSG ");
            // Midlist is pasted into the IN list as SQL text, so it must already be a
            // comma-separated list of quoted values such as 'a','b'.
            strSql.Append(" where Mid in (" + Midlist + ")  ");
            // No parameters are passed, because the values are already part of the statement text.
            int rows = DbHelperSQLiteMSG.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ElvaBex.Model.NEWMSG GetModel(string Mid)
        {

            StringBuilder strSql = new StringBuilder();
            // Selects the same twenty columns that DataRowToModel reads, so the mapper finds every
            // column it indexes.
            strSql.Append("select Mid,XXBH,MSGTITLE,MSGZY,MSGCONTENT,FSSJ,MSGYSQ_Q,MSGYSQ_Z,MSGGLURL,related,SOURCEID,SOURCEMSGID,MessageType,CSZJSHOWTYPE,CSZJSHOWSIZE,MSGSTATUS,CSZJSHOWTIME,ISMUSTREAD,YHBH,UID from T_NEWMSG ");
            strSql.Append(" where Mid=@Mid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Mid", DbType.String)			};
            parameters[0].Value = Mid;

            ElvaBex.Model.NEWMSG model = new ElvaBex.Model.NEWMSG();
            DataSet ds = DbHelperSQLiteMSG.Query(strSql.ToString(), parameters);
            // Only the first row is mapped. A Mid with no matching row returns null, so callers
            // must check the result before using it.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ElvaBex.Model.NEWMSG DataRowToModel(DataRow row)
        {
            // A null row gives a model with default property values instead of null.
            ElvaBex.Model.NEWMSG model = new ElvaBex.Model.NEWMSG();
            if (row != null)
            {
                // Reading a column that the row's table lacks throws, so the row must come from a
                // query that selects all twenty columns. A database NULL arrives as DBNull.Value,
                // which is not null, so it passes these checks and its ToString stores an empty
                // string.
                if (row["Mid"] != null)
                {
                    model.Mid = row["Mid"].ToString();
                }
                if (row["XXBH"] != null)
                {
                    model.XXBH = row["XXBH"].ToString();
                }
                if (row["MSGTITLE"] != null)
                {
                    model.MSGTITLE = row["MSGTITLE"].ToString();
                }
                if (row["MSGZY"] != null)
                {
                    model.MSGZY = row["MSGZY"].ToString();
                }
                if (row["MSGCONTENT"] != null)
                {
                    model.MSGCONTENT = row["MSGCONTENT"].ToString();
                }
                if (row["FSSJ"] != null)
                {
                    model.FSSJ = row["FSSJ"].ToString();
                }
                if (row["MSGYSQ_Q"] != null)
                {
                    model.MSGYSQ_Q = row["MSGYSQ_Q"].ToString();
                }
                if (row["MSGYSQ_Z"] != null)
                {
                    model.MSGYSQ_Z = row["MSGYSQ_Z"].ToString();
                }
                if (row["MSGGLURL"] != null)
                {
                    model.MSGGLURL = row["MSGGLURL"].ToString();
                }
                if (row["related"] != null)
                {
                    model.related = row["related"].ToString();
                }
                if (row["SOURCEID"] != null)
                {
                    model.SOURCEID = row["SOURCEID"].ToString();
                }
                if (row["SOURCEMSGID"] != null)
                {
                    model.SOURCEMSGID = row["SOURCEMSGID"].ToString();
                }
                if (row["MessageType"] != null)
                {
                    model.MessageType = row["MessageType"].ToString();
                }
                if (row["CSZJSHOWTYPE"] != null)
                {
                    model.CSZJSHOWTYPE = row["CSZJSHOWTYPE"].ToString();
                }
                if (row["CSZJSHOWSIZE"] != null)
                {
                    model.CSZJSHOWSIZE = row["CSZJSHOWSIZE"].ToString();
                }
                if (row["MSGSTATUS"] != null)
                {
                    model.MSGSTATUS = row["MSGSTATUS"].ToString();
                }
                // The extra empty-string check skips DBNull, whose ToString is empty, and leaves
                // the model's default value; a value that is not numeric makes int.Parse throw.
                if (row["CSZJSHOWTIME"] != null && row["CSZJSHOWTIME"].ToString() != "")
                {
                    model.CSZJSHOWTIME = int.Parse(row["CSZJSHOWTIME"].ToString());
                }
                if (row["ISMUSTREAD"] != null)
                {
                    model.ISMUSTREAD = row["ISMUSTREAD"].ToString();
                }
                if (row["YHBH"] != null)
                {
                    model.YHBH = row["YHBH"].ToString();
                }
                if (row["UID"] != null)
                {
                    model.UID = row["UID"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The column list matches DataRowToModel, so each returned row can be mapped with it.
            strSql.Append("select Mid,XXBH,MSGTITLE,MSGZY,MSGCONTENT,FSSJ,MSGYSQ_Q,MSGYSQ_Z,MSGGLURL,related,SOURCEID,SOURCEMSGID,MessageType,CSZJSHOWTYPE,CSZJSHOWSIZE,MSGSTATUS,CSZJSHOWTIME,ISMUSTREAD,YHBH,UID ");
            strSql.Append(" FROM T_NEWMSG ");
            // strWhere is the text that follows WHERE, without the keyword. An empty or whitespace
            // string returns every row, and null throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLiteMSG.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM T_NEWMSG ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null result counts as zero records; otherwise Convert.ToInt32 handles whichever
            // numeric type the helper returns, so a boxed 42 becomes 42.
            object recordCount = DbHelperSQLiteMSG.GetSingle(strSql.ToString());
            if (recordCount == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(recordCount);
            }
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            // Rows are numbered with ROW_NUMBER in the requested order, and the outer query keeps
            // the numbers from startIndex to endIndex. Numbering starts at 1, so startIndex 11 and
            // endIndex 20 give the second page of ten.
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // orderby is prefixed with the alias T, so it must begin with a T_NEWMSG column
                // name, optionally followed by asc or desc, as in "FSSJ desc". An empty orderby
                // falls back to Mid descending.
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.Mid desc");
            }
            // T.* sits beside the Row alias, so each result row holds Row, its position in the
            // ordering, plus all T_NEWMSG columns.
            strSql.Append(")AS Row, T.*  from T_NEWMSG T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter applies inside the subquery before the outer range check, so rows are
                // numbered among the matching records only.
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // BETWEEN includes both ends, so a startIndex greater than endIndex returns no rows.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelperSQLiteMSG.Query(strSql.ToString());
        }
        #endregion
    }
}
