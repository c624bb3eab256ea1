/*
 * Maps rows of the SQLite table Table_NSRXX to NSRXX objects and back, with the same class serving
 * both as the data holder and as its own data-access layer. Every statement goes through
 * SQLiteHelper, almost all with named SQLiteParameter values. Each read method opens a reader,
 * creates a fresh NSRXX for every row and fills it through PopulateData. Rows are scoped by uid:
 * updates, single deletes and most reads match uid together with Nsrxxid, nsrsbh or nsrmc, while
 * ReadListBynsrsbh searches across all uid values. Xuhao is a per-uid ordering number:
 * GetMaxXuhaoByUid yields the next one, and the list readers sort by it unless given another ORDER
 * BY.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Data.SQLite;

namespace ElvaBex.Model
{
    /// <summary>
    /// NSRXX:实体类
    /// </summary>
    public class NSRXX
    {
        /// <summary>
        /// Parameterless constructor used by every reader before PopulateData fills the new object.
        /// </summary>
        public NSRXX()
        { }
        #region Model
        /// <summary>
        /// Fields start as empty strings and zero, so a property whose column is NULL, or was never
        /// set, reads as "" or 0 rather than null. PopulateData relies on this by skipping NULL
        /// columns.
        /// </summary>
        private string _nsrxxid = "";
        private int _xuhao = 0;
        private string _nsrsbh = "";
        private string _nsrmc = "";
        private string _bdzt = "";
        private string _bdsj = "";
        private string _uid = "";
        private string _swjgmc = "";
        private string _dqr = "";
        private string _shxydm = "";


        public string SHXYDM
        {
            set { _shxydm = value; }
            get { return _shxydm; }
        }
        public string Dqr
        {
            set { _dqr = value; }
            get { return _dqr; }
        }
        public string Swjgmc
        {
            set { _swjgmc = value; }
            get { return _swjgmc; }
        }
        public string Nsrxxid
        {
            set { _nsrxxid = value; }
            get { return _nsrxxid; }
        }
        public int Xuhao
        {
            set { _xuhao = value; }
            get { return _xuhao; }
        }
        public string Nsrsbh
        {
            set { _nsrsbh = value; }
            get { return _nsrsbh; }
        }
        public string Nsrmc
        {
            set { _nsrmc = value; }
            get { return _nsrmc; }
        }
        public string Bdzt
        {
            set { _bdzt = value; }
            get { return _bdzt; }
        }
        public string Bdsj
        {
            set { _bdsj = value; }
            get { return _bdsj; }
        }
        public string UID
        {
            set { _uid = value; }
            get { return _uid; }
        }
        #endregion Model

        #region  BasicMethod


        #region  数据操作


        /// <summary>
        /// 插入数据
        /// </summary>
        public void Insert(NSRXX mr)
        {
            // Reads only from mr, not from this, so any instance can insert any record. Nothing
            // here checks for an existing row with the same Nsrxxid and uid, so duplicates are
            // stopped only if the table itself forbids them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Table_NSRXX(");
            strSql.Append("xuhao,nsrsbh,nsrmc,bdsj,bdzt,uid,Nsrxxid,Swjgmc,DQR,shxydm)");
            strSql.Append(" values (");
            strSql.Append("@xuhao,@nsrsbh,@nsrmc,@bdsj,@bdzt,@uid,@Nsrxxid,@Swjgmc,@DQR,@shxydm)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@xuhao", DbType.Int32,20),
                    new SQLiteParameter("@nsrsbh", DbType.String,50),
					new SQLiteParameter("@nsrmc", DbType.String,200),
					new SQLiteParameter("@bdsj", DbType.String,50),
					new SQLiteParameter("@bdzt", DbType.String,20),
                    new SQLiteParameter("@uid", DbType.String,20),
                    new SQLiteParameter("@Nsrxxid", DbType.String,50),
                    new SQLiteParameter("@Swjgmc", DbType.String,200),
                    new SQLiteParameter("@DQR", DbType.String,20),
                    new SQLiteParameter("@shxydm", DbType.String,20)

                    };
            // Values are assigned by array index, so each index must match the parameter array
            // above: index 0 is @xuhao and index 9 is @shxydm. Adding a column means extending the
            // column list, the value list, the array and these assignments together.
            parameters[0].Value = mr.Xuhao;
            parameters[1].Value = mr.Nsrsbh;
            parameters[2].Value = mr.Nsrmc;
            parameters[3].Value = mr.Bdsj;
            parameters[4].Value = mr.Bdzt;
            parameters[5].Value = mr.UID;
            parameters[6].Value = mr.Nsrxxid;
            parameters[7].Value = mr.Swjgmc;
            parameters[8].Value = mr.Dqr;
            parameters[9].Value = mr.SHXYDM;

            // Insert returns void, so the result of ExecuteNonQuery is dropped here.
            SQLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string nsrxxid, string uid)
        {

            // Matches on both Nsrxxid and uid, so a row with the same Nsrxxid under another uid is
            // left alone. Returns whatever SQLiteHelper.ExecuteNonQuery returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_NSRXX ");
            strSql.Append(" where Nsrxxid=@Nsrxxid and uid=@uid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Nsrxxid", DbType.String,50),
                    new SQLiteParameter("@uid", DbType.String,50)
                    };
            parameters[0].Value = nsrxxid;
            parameters[1].Value = uid;

           return  SQLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除该uid的全部数据
        /// </summary>
        public int DeleteByUid(string uid)
        {

            // Removes every row of the uid, whatever its Nsrxxid.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_NSRXX ");
            strSql.Append(" where uid=@uid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.String,50)
                    };
            parameters[0].Value = uid;

            return SQLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(NSRXX mr)
        {

            // Rewrites every column except Nsrxxid and uid, which only locate the row. Those two
            // can't be changed through Update; a record under a new key has to be deleted and
            // inserted again.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Table_NSRXX set ");
            strSql.Append("xuhao=@xuhao,");
            strSql.Append("nsrsbh=@nsrsbh,");
            strSql.Append("nsrmc=@nsrmc,");
            strSql.Append("bdsj=@bdsj,");
            strSql.Append("bdzt=@bdzt,");
            strSql.Append("Swjgmc=@Swjgmc,");
            strSql.Append("DQR=@DQR,");
            strSql.Append("shxydm=@shxydm");
            strSql.Append(" where Nsrxxid=@Nsrxxid and uid=@uid ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@xuhao", DbType.Int32,20),
					new SQLiteParameter("@nsrsbh", DbType.String,50),
					new SQLiteParameter("@nsrmc", DbType.String,200),
					new SQLiteParameter("@bdsj", DbType.String,50),
					new SQLiteParameter("@bdzt", DbType.String,20),
                    new SQLiteParameter("@Swjgmc", DbType.String,200),
                    new SQLiteParameter("@DQR", DbType.String,20),
                    new SQLiteParameter("@Nsrxxid", DbType.String,50),
                    new SQLiteParameter("@uid", DbType.String,20),
                    new SQLiteParameter("@shxydm", DbType.String,20)
                    };

            // The SQL binds by name, so @Nsrxxid and @uid can sit before @shxydm in the array
            // without matching the SET order. Each index below must still match this array.
            parameters[0].Value = mr.Xuhao;
            parameters[1].Value = mr.Nsrsbh;
            parameters[2].Value = mr.Nsrmc;
            parameters[3].Value = mr.Bdsj;
            parameters[4].Value = mr.Bdzt;
            parameters[5].Value = mr.Swjgmc;
            parameters[6].Value = mr.Dqr;
            parameters[7].Value = mr.Nsrxxid;
            parameters[8].Value = mr.UID;
            parameters[9].Value = mr.SHXYDM;

          return  SQLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
        }



        public NSRXX ReadOne(string nsrxxid,string uid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_NSRXX ");
            strSql.Append(" where Nsrxxid=@Nsrxxid and uid=@uid ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Nsrxxid", DbType.String,50),
                    new SQLiteParameter("@uid", DbType.String,50)
					};
            parameters[0].Value = nsrxxid;
            parameters[1].Value = uid;

            // Starts from an empty NSRXX, so when nothing matches the caller gets default fields,
            // for example an empty Nsrxxid, rather than null. When several rows match, each pass
            // replaces mr, so the last row read wins.
            NSRXX mr = new NSRXX();
            // The using statement has no braces but covers the whole while loop, so the reader is
            // disposed only after the last row.
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            while (dr.Read())
            {
                mr = new NSRXX();
                PopulateData(mr, dr);
            }
            return mr;
        }

        /// <summary>
        /// Same lookup as ReadOne(nsrxxid, uid) but keyed on nsrsbh. It returns an empty NSRXX when
        /// nothing matches and the last row when several do.
        /// </summary>
        public NSRXX ReadOneByNsrsbh(string nsrsbh, string uid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_NSRXX ");
            strSql.Append(" where nsrsbh=@nsrsbh and uid=@uid ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@nsrsbh", DbType.String,50),
                    new SQLiteParameter("@uid", DbType.String,50)
					};
            parameters[0].Value = nsrsbh;
            parameters[1].Value = uid;

            NSRXX mr = new NSRXX();
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            while (dr.Read())
            {
                mr = new NSRXX();
                PopulateData(mr, dr);
            }
            return mr;
        }
        /// <summary>
        /// Keyed on nsrmc by exact equality rather than LIKE. As with the other single-row readers,
        /// there is an empty result on no match and the last row wins on several.
        /// </summary>
        public NSRXX ReadOneByNsrmc(string nsrmc, string uid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_NSRXX ");
            strSql.Append(" where nsrmc=@nsrmc and uid=@uid ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@nsrmc", DbType.String,50),
                    new SQLiteParameter("@uid", DbType.String,50)
					};
            parameters[0].Value = nsrmc;
            parameters[1].Value = uid;

            NSRXX mr = new NSRXX();
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            while (dr.Read())
            {
                mr = new NSRXX();
                PopulateData(mr, dr);
            }
            return mr;
        }
        public int GetMaxXuhaoByUid(string uid)
        {
            // The uid is concatenated into the SQL text rather than bound as a parameter. Single
            // quotes in it are doubled, and a null uid becomes an empty string.
            string sql = "select max(xuhao) from table_nsrxx where uid='" + (uid ?? "").Replace("'", "''") + "'";

            object mr = SQLiteHelper.ExecuteScalar(sql);
            // max() over no rows yields NULL, which arrives as null or as DBNull, whose ToString
            // is "". A uid's first number is therefore 1; with a highest xuhao of 7 the result is
            // 8.
            if (mr == null||mr.ToString()=="")
            {
                return 1;
            }
            else
            {
                return Convert.ToInt32(mr) + 1;
            }
        }


        /// <summary>
        /// Unlike the other readers this ignores uid and returns every row with that nsrsbh, with
        /// no ORDER BY. The list is empty when nothing matches.
        /// </summary>
        public List<NSRXX> ReadListBynsrsbh(string nsrsbh)
        {
            List<NSRXX> list = new List<NSRXX>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_NSRXX ");
            strSql.Append(" where nsrsbh=@nsrsbh");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@nsrsbh", DbType.String,50)
					};
            parameters[0].Value = nsrsbh;

            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    NSRXX model = new NSRXX();
                    PopulateData(model, dr);
                    list.Add(model);
                }
            }
            return list;
        }


        /// <summary>
        /// Returns the uid's rows in ascending xuhao, or an empty list. ORDER BY is appended after
        /// the parameters are built, which is fine because only the finished SQL text is executed.
        /// </summary>
        public List<NSRXX> ReadList(string uid)
        {
            List<NSRXX> list = new List<NSRXX>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_NSRXX ");
            strSql.Append(" where uid=@uid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.String,50)
					};
            parameters[0].Value = uid;
            strSql.Append(" ORDER BY xuhao ");

            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    NSRXX model = new NSRXX();
                    PopulateData(model, dr);
                    list.Add(model);
                }
            }
            return list;
        }
        public List<NSRXX> ReadList(string uid,string orderbySql)
        {
            List<NSRXX> list = new List<NSRXX>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_NSRXX ");
            strSql.Append(" where uid=@uid");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.String,50)
					};
            parameters[0].Value = uid;
            // orderbySql is appended verbatim right after the where clause, with no space
            // inserted. It must therefore start with a space and carry its own ORDER BY, as in "
            // ORDER BY nsrmc desc". Null or empty falls back to xuhao order.
            if (string.IsNullOrEmpty(orderbySql))
                strSql.Append(" ORDER BY xuhao ");
            else
                strSql.Append(orderbySql);
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    NSRXX model = new NSRXX();
                    PopulateData(model, dr);
                    list.Add(model);
                }
            }
            return list;
        }
        public List<NSRXX> ReadList(string uid, string orderbySql,string where)
        {
            List<NSRXX> list = new List<NSRXX>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_NSRXX ");
            strSql.Append(" where uid=@uid");
            // The filter has to be appended before the ORDER BY text below, since SQL needs WHERE
            // conditions first. The single @where parameter is reused in all three LIKE tests, so
            // a row matches if any of NSRSBH, Nsrmc or shxydm contains the keyword.
            if (!string.IsNullOrEmpty(where))
                strSql.Append(" and ( NSRSBH like @where or  Nsrmc like @where or shxydm like @where)");

            SQLiteParameter[] parameters;
            // The array's size follows the same test as the appended filter, so @where exists
            // exactly when the SQL refers to it.
            if (string.IsNullOrEmpty(where))
            {
                parameters = new SQLiteParameter[] {
					new SQLiteParameter("@uid", DbType.String,50)
					};
            }
            else
            {
                parameters = new SQLiteParameter[] {
					new SQLiteParameter("@uid", DbType.String,50),
                    new SQLiteParameter("@where", DbType.String)
					};
                // The keyword is wrapped for a substring match, so "solmeren" becomes "%solmeren%".
                parameters[1].Value = "%" + where + "%";
            }
            // @uid is index 0 in both arrays, so one assignment covers either case.
            parameters[0].Value = uid;
            if (string.IsNullOrEmpty(orderbySql))
                strSql.Append(" ORDER BY xuhao ");
            else
                strSql.Append(orderbySql);
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            {
                while (dr.Read())
                {
                    NSRXX model = new NSRXX();
                    PopulateData(model, dr);
                    list.Add(model);
                }
            }
            return list;
        }


        /// <summary>
        /// Returns the last row read for the uid, or an empty NSRXX when the uid has none.
        /// </summary>
        public NSRXX ReadOne(string uid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT * FROM Table_NSRXX ");
            strSql.Append(" where uid=@uid ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@uid", DbType.String,50)
					};
            parameters[0].Value = uid;

            NSRXX mr = new NSRXX();
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql.ToString(), parameters))
            while (dr.Read())
            {
                mr = new NSRXX();
                PopulateData(mr, dr);
            }
            return mr;
        }
        #endregion

        #region  读取实体的方法


        /// <summary>
        /// 对SQLiteDataReader数据转换
        /// </summary>
        /// <param name="dr">SQLiteDataReader</param>
        internal void PopulateData(NSRXX mr, SQLiteDataReader dr)
        {
            // Writes into the mr argument, not into this. Each column is copied only when it isn't
            // NULL, so a NULL keeps the "" or 0 default of a freshly built object. Xuhao goes
            // through Convert.ToInt32 because the reader hands back the stored value as an object.
            if (!dr.IsDBNull(dr.GetOrdinal("Xuhao")))
                mr.Xuhao = Convert.ToInt32(dr["Xuhao"]);
            if (!dr.IsDBNull(dr.GetOrdinal("Nsrsbh")))
                mr.Nsrsbh = dr["Nsrsbh"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("Nsrmc")))
                mr.Nsrmc = dr["Nsrmc"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("Bdsj")))
                mr.Bdsj = dr["Bdsj"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("Bdzt")))
                mr.Bdzt = dr["Bdzt"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("UID")))
                mr.UID = dr["UID"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("Nsrxxid")))
                mr.Nsrxxid = dr["Nsrxxid"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("Swjgmc")))
                mr.Swjgmc = dr["Swjgmc"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("DQR")))
                mr.Dqr = dr["DQR"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("shxydm")))
                mr.SHXYDM = dr["shxydm"].ToString();
        }

      
        #endregion
        #endregion

    }
}
