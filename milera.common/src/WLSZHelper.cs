/*
 * Loads the network settings DataSet from an XML file under the given directory. When the file is
 * missing or yields no table, it builds a default DataSet with the same two tables instead.
 */
using System.Data;
using System.IO;

namespace milera.common
{
    /// <summary>
    /// 网络设置：{目录}/dll/wlsz_gs.xml 中的 DataSet。表 0（WLSZ）为服务器（FWQIP、FWQDK、SFMR 默认、
    /// SFQYAQLJ 安全连接），表 1（DLFWQSZ）为代理（DLLX、DLDZ、DLDK、YHYZ、YHM、MM）。
    /// 文件不存在时给出默认设置：一台服务器，地址为设置 FWQIP/FWQDK（默认 127.0.0.1:8000），不使用代理。
    /// </summary>
    public static class WLSZHelper
    {
        public static string GetFilePath(string path)
        {
            return Path.Combine(Path.Combine(path, "dll"), "wlsz_gs.xml");
        }

        public static DataSet GetDataSet(string path)
        {
            DataSet ds = new DataSet("WLSZS");
            string file = GetFilePath(path);
            if (File.Exists(file))
            {
                ds.ReadXml(file);
                // A file that reads into no tables falls through to the default, which is added to
                // the same DataSet.
                if (ds.Tables.Count > 0)
                    return ds;
            }

            DataTable wlsz = ds.Tables.Add("WLSZ");
            foreach (string column in new string[] { "FWQIP", "FWQDK", "SFMR", "SFQYAQLJ" })
                wlsz.Columns.Add(column);
            // The columns are untyped strings. This single server row is marked default ("1") with
            // the secure-connection flag off ("0").
            wlsz.Rows.Add(GlobalValue.Setting("FWQIP", "127.0.0.1"), GlobalValue.Setting("FWQDK", "8000"), "1", "0");

            DataTable dlfwqsz = ds.Tables.Add("DLFWQSZ");
            foreach (string column in new string[] { "DLLX", "DLDZ", "DLDK", "YHYZ", "YHM", "MM" })
                dlfwqsz.Columns.Add(column);
            dlfwqsz.Rows.Add("不使用代理", "", "", "", "", "");
            return ds;
        }
    }
}
