/*
 * Holds one row of Table_AppConfig and reads and writes that SQLite table through SQLiteHelper. A
 * row carries an application's names, show type, URL, images, order and owning user. Insert, Read,
 * ReadList, Delete and DeleteAll each build a SQL statement and run it. The reading methods pass
 * each row to PopulateData, which copies the non-null columns onto a new model. The instance
 * methods act on their arguments, not on the instance they are called on, so a new empty instance
 * can serve as the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Web;
using ElvaBex.Common.AM03Request;
using ElvaBex.Common.DS01Response;
using System.Xml.Serialization;
namespace ElvaBex.Model
{
    public class AppConfigModel
    {
           public AppConfigModel()
        { }
        #region Model
        /// <summary>
        /// Defaults are empty strings and 0, so a model holds null only if a caller assigns it.
        /// </summary>
        private string appid = "";
        private string appChineseName = "";
        private string appEnglishName = "";
        private string appShowType = "";
        private string appUrl = "";
        private string appButtonImage = "";
        private string appItemImage = "";
        private int appOrder = 0;
        private string userId = "";
        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }
       


        /// <summary>
        /// 标签中文名称
        /// </summary>
        public string AppChineseName
        {
            set { appChineseName = value; }
            get { return appChineseName; }
        }
        /// <summary>
        /// 标签英文名称
        /// </summary>
        public string AppEnglishName
        {
            set { appEnglishName = value; }
            get { return appEnglishName; }
        }
        /// <summary>
        /// A-苹果栏,B-工具栏,C-常用栏
        /// </summary>
        public string AppShowType
        {
            set { appShowType = value; }
            get { return appShowType; }
        }
        /// <summary>
        /// WEB-跳转的http地址,WIN-跳转到exe的地址
        /// </summary>
        public string AppUrl
        {
            set { appUrl = value; }
            get { return appUrl; }
        }
        /// <summary>
        /// 显示按键的图标
        /// </summary>
        public string AppButtonImage
        {
            set { appButtonImage = value; }
            get { return appButtonImage; }
        }
        /// <summary>
        /// 下拉框标签的图标
        /// </summary>
        public string AppItemImage
        {
            set { appItemImage = value; }
            get { return appItemImage; }
        }
        /// <summary>
        /// 应用程序ID
        /// </summary>
        public string AppId
        {
            get { return appid; }
            set { appid = value; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int AppOrder
        {
            set { appOrder = value; }
            get { return appOrder; }
        }
        #endregion Model

        #region  插入
        public void Insert(AppConfigModel acm)
        {
            // Every column is bound as a parameter. Null strings are stored as empty strings, and
            // AppOrder is sent as its decimal text, so 5 becomes "5". The row count returned by
            // ExecuteNonQuery is discarded.
            string strSql = "INSERT INTO Table_AppConfig (AppId,AppChineseName,AppEnglishName,AppShowType,AppUrl,AppButtonImage,AppItemImage,AppOrder,UserId) VALUES (@AppId, @AppChineseName,@AppEnglishName, @AppShowType,@AppUrl, @AppButtonImage,@AppItemImage, @AppOrder,@UserId)";
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@AppId", (object)(acm.AppId ?? "")),
                    new SQLiteParameter("@AppChineseName", (object)(acm.AppChineseName ?? "")),
                    new SQLiteParameter("@AppEnglishName", (object)(acm.AppEnglishName ?? "")),
                    new SQLiteParameter("@AppShowType", (object)(acm.AppShowType ?? "")),
                    new SQLiteParameter("@AppUrl", (object)(acm.AppUrl ?? "")),
                    new SQLiteParameter("@AppButtonImage", (object)(acm.AppButtonImage ?? "")),
                    new SQLiteParameter("@AppItemImage", (object)(acm.AppItemImage ?? "")),
                    new SQLiteParameter("@AppOrder", (object)acm.AppOrder.ToString()),
                    new SQLiteParameter("@UserId", (object)(acm.UserId ?? ""))
                                        };
            SQLiteHelper.ExecuteNonQuery(strSql, parameters);
        }
        #endregion
        #region  读取
        public List<AppConfigModel> ReadList(string wheresql)
        {
            List<AppConfigModel> alist = new List<AppConfigModel>();
            AppConfigModel win;
            // "where 1=1 " lets wheresql be appended verbatim, so a non-empty wheresql must start
            // with a connector such as "and ". For example, "and UserId='u1'" gives "... where 1=1
            // and UserId='u1'  order by ...". A null or empty wheresql adds nothing.
            string strSql = "SELECT * FROM [Table_AppConfig] where 1=1 ";
            if (!string.IsNullOrEmpty(wheresql))
                strSql += wheresql;
            // Rows come back grouped by AppShowType and, within each type, in ascending AppOrder.
            strSql += "  order by AppShowType,AppOrder"; ;
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql))
            {
                while (dr.Read())
                {
                    win = new AppConfigModel();
                    PopulateData(win, dr);
                    alist.Add(win);
                }
            }
            return alist;
        }

        public AppConfigModel Read(string appid)
        {
            // If no row matches, this empty model is returned instead of null, so a miss shows up
            // as a model with empty strings and AppOrder 0.
            AppConfigModel win = new AppConfigModel();
            string strSql = "SELECT * FROM [Table_AppConfig] where AppId = @AppId ";
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@AppId", (object)(appid ?? ""))			};
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(strSql, parameters))
            {
                while (dr.Read())
                {
                    PopulateData(win, dr);
                    // Returns on the first row read, so if several users share the same AppId,
                    // only that first row is used.
                    return win;
                }
            }
            return win;
        }

        /// <summary>
        /// 清空某个用户下的应用程序配置
        /// </summary>
        public static int DeleteAll(string uid)
        {
            // Removes every row of the user, whatever its AppId, and returns the count
            // ExecuteNonQuery reports.
            string strSql = "DELETE FROM [Table_AppConfig] where UserId=@UserId";
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@UserId", (object)(uid ?? ""))			};
            return SQLiteHelper.ExecuteNonQuery(strSql, parameters);
        }

        #endregion
        #region  删除
        public int Delete(string appId,string uid)
        {
            // A row is removed only when both AppId and UserId match; a null argument is matched
            // as an empty string.
            string strSql = "DELETE FROM [Table_AppConfig] WHERE AppId = @AppId and UserId=@UserId";
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@AppId", (object)(appId ?? "")),
                    new SQLiteParameter("@UserId", (object)(uid ?? ""))			};
            return SQLiteHelper.ExecuteNonQuery(strSql, parameters);
        }
        #endregion
  

        #region  粘合剂
        internal void PopulateData(AppConfigModel acm, SQLiteDataReader dr)
        {
            // A column holding NULL is skipped, so the target keeps its current value. A column
            // absent from the result makes GetOrdinal throw.
            if (!dr.IsDBNull(dr.GetOrdinal("AppId"))) acm.AppId = dr["AppId"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("AppChineseName"))) acm.AppChineseName = dr["AppChineseName"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("AppEnglishName"))) acm.AppEnglishName = dr["AppEnglishName"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("AppShowType"))) acm.AppShowType = dr["AppShowType"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("AppUrl"))) acm.AppUrl = dr["AppUrl"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("AppButtonImage"))) acm.AppButtonImage = dr["AppButtonImage"].ToString();
            if (!dr.IsDBNull(dr.GetOrdinal("AppItemImage"))) acm.AppItemImage = dr["AppItemImage"].ToString();
            // AppOrder goes through its text form; text that is not an integer makes
            // Convert.ToInt32 throw a FormatException.
            if (!dr.IsDBNull(dr.GetOrdinal("AppOrder"))) acm.AppOrder = Convert.ToInt32(dr["AppOrder"].ToString());
            if (!dr.IsDBNull(dr.GetOrdinal("UserId"))) acm.UserId = dr["UserId"].ToString();
            
           
        } 
        #endregion
    }
}
