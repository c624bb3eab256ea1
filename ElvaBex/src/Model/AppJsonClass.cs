using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace ElvaBex.Model
{
    /// <summary>
    /// 应用信息类（表 [Table_AppInfo]；Downcount、OOURL 只在内存中）
    /// </summary>
    public class AppJsonClass
    {
        public string Appid { get; set; } = "";
        public string Appname { get; set; } = "";
        public string Author { get; set; } = "";
        public string Englishname { get; set; } = "";
        public string Logo { get; set; } = "";
        public string Icon { get; set; } = "";
        public string Backlogo { get; set; } = "";
        public string Ver { get; set; } = "";
        public string Brief { get; set; } = "";
        public string Type { get; set; } = "";
        public string Flag { get; set; } = "";
        public string Durl { get; set; } = "";
        public string Pubtime { get; set; } = "";
        public int SeqOrder { get; set; } = 0;
        public string Ourl { get; set; } = "";
        public string Info { get; set; } = "";
        public string Appclass { get; set; } = "";
        public string Buttonimage { get; set; } = "";
        public string IsLog { get; set; } = "";
        public string UserId { get; set; } = "";
        /// <summary>下载次数</summary>
        public string Downcount { get; set; } = "";
        /// <summary>本地打开地址（安装后的程序或页面）</summary>
        public string OOURL { get; set; } = "";

        /// <summary>
        /// 插入记录 [Table_AppInfo]
        /// </summary>
        public void Insert(AppJsonClass ajc)
        {
            string sSQL = "INSERT INTO [Table_AppInfo] (AppId,AppName,Author,Englishname,Logo,Icon,Backlogo,Ver,Brief,Type,Flag,Durl,Pubtime,seqorder,Ourl,Info,Appclass,Buttonimage,IsLog,UserId) "
                + "VALUES (@AppId,@AppName,@Author,@Englishname,@Logo,@Icon,@Backlogo,@Ver,@Brief,@Type,@Flag,@Durl,@Pubtime,@seqorder,@Ourl,@Info,@Appclass,@Buttonimage,@IsLog,@UserId)";
            SQLiteHelper.ExecuteNonQuery(sSQL,
                new SQLiteParameter("@AppId", ajc.Appid ?? string.Empty),
                new SQLiteParameter("@AppName", ajc.Appname ?? string.Empty),
                new SQLiteParameter("@Author", ajc.Author ?? string.Empty),
                new SQLiteParameter("@Englishname", ajc.Englishname ?? string.Empty),
                new SQLiteParameter("@Logo", ajc.Logo ?? string.Empty),
                new SQLiteParameter("@Icon", ajc.Icon ?? string.Empty),
                new SQLiteParameter("@Backlogo", ajc.Backlogo ?? string.Empty),
                new SQLiteParameter("@Ver", ajc.Ver ?? string.Empty),
                new SQLiteParameter("@Brief", ajc.Brief ?? string.Empty),
                new SQLiteParameter("@Type", ajc.Type ?? string.Empty),
                new SQLiteParameter("@Flag", ajc.Flag ?? string.Empty),
                new SQLiteParameter("@Durl", ajc.Durl ?? string.Empty),
                new SQLiteParameter("@Pubtime", ajc.Pubtime ?? string.Empty),
                new SQLiteParameter("@seqorder", ajc.SeqOrder),
                new SQLiteParameter("@Ourl", ajc.Ourl ?? string.Empty),
                new SQLiteParameter("@Info", ajc.Info ?? string.Empty),
                new SQLiteParameter("@Appclass", ajc.Appclass ?? string.Empty),
                new SQLiteParameter("@Buttonimage", ajc.Buttonimage ?? string.Empty),
                new SQLiteParameter("@IsLog", ajc.IsLog ?? string.Empty),
                new SQLiteParameter("@UserId", ajc.UserId ?? string.Empty));
        }

        /// <summary>
        /// 该用户已有的这个应用，没有时为空白对象（Appid 为空）
        /// </summary>
        public AppJsonClass Read(string appid, string uid)
        {
            List<AppJsonClass> list = Query("SELECT * FROM [Table_AppInfo] where AppId = @AppId and UserId = @UserId",
                new SQLiteParameter("@AppId", appid ?? string.Empty), new SQLiteParameter("@UserId", uid ?? string.Empty));
            return list.Count > 0 ? list[list.Count - 1] : new AppJsonClass();
        }

        /// <summary>
        /// 读取数据；wheresql 以 " and " 开头接在条件后，按 seqorder 排序
        /// </summary>
        public List<AppJsonClass> ReadList(string wheresql)
        {
            string sSQL = "SELECT * FROM [Table_AppInfo] where 1=1 ";
            if (!string.IsNullOrEmpty(wheresql)) sSQL = sSQL + wheresql;
            sSQL = sSQL + "  order by seqorder";
            return Query(sSQL);
        }

        private static List<AppJsonClass> Query(string sSQL, params SQLiteParameter[] parameters)
        {
            List<AppJsonClass> list = new List<AppJsonClass>();
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader(sSQL, parameters))
            {
                while (dr.Read())
                {
                    AppJsonClass model = new AppJsonClass();
                    model.Appid = dr["AppId"].ToString();
                    model.Appname = dr["AppName"].ToString();
                    model.Author = dr["Author"].ToString();
                    model.Englishname = dr["Englishname"].ToString();
                    model.Logo = dr["Logo"].ToString();
                    model.Icon = dr["Icon"].ToString();
                    model.Backlogo = dr["Backlogo"].ToString();
                    model.Ver = dr["Ver"].ToString();
                    model.Brief = dr["Brief"].ToString();
                    model.Type = dr["Type"].ToString();
                    model.Flag = dr["Flag"].ToString();
                    model.Durl = dr["Durl"].ToString();
                    model.Pubtime = dr["Pubtime"].ToString();
                    if (!dr.IsDBNull(dr.GetOrdinal("seqorder"))) model.SeqOrder = Convert.ToInt32(dr["seqorder"].ToString());
                    model.Ourl = dr["Ourl"].ToString();
                    model.Info = dr["Info"].ToString();
                    model.Appclass = dr["Appclass"].ToString();
                    model.Buttonimage = dr["Buttonimage"].ToString();
                    model.IsLog = dr["IsLog"].ToString();
                    model.UserId = dr["UserId"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// 删除该用户的一个应用（卸载）
        /// </summary>
        public int Delete(string appid, string uid)
        {
            return SQLiteHelper.ExecuteNonQuery("DELETE FROM [Table_AppInfo] WHERE AppId = @AppId and UserId = @UserId",
                new SQLiteParameter("@AppId", appid ?? string.Empty), new SQLiteParameter("@UserId", uid ?? string.Empty));
        }

        /// <summary>
        /// 删除该用户的全部应用
        /// </summary>
        public static int DeleteAll(string uid)
        {
            return SQLiteHelper.ExecuteNonQuery("DELETE FROM [Table_AppInfo] WHERE UserId = @UserId", new SQLiteParameter("@UserId", uid ?? string.Empty));
        }
    }
}
