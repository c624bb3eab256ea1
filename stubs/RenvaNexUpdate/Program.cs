// Stands in for update/RenvaNexUpdate.exe, the vendor's updater of the launcher that 在线升级 starts: it asks the portal
// (AppResonseURL, update.php) for the newest version of the launcher and says whether that is newer than the installed
// one, the first part of the version file solmeren_sn.solmeren beside the launcher. It downloads nothing; its arguments
// (/NoReport...) are not read.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RenvaNexUpdate
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            try
            {
                string file = Path.Combine(Application.StartupPath, "..", "solmeren_sn.solmeren");
                Version installed = new Version(File.ReadAllLines(file)[0].Split('&')[0]);
                string newest = new WebClient().DownloadString(ConfigurationManager.AppSettings["AppResonseURL"] + "/update.php?app=RenvaNex");
                MessageBox.Show(newest.Length > 0 && new Version(newest) > installed ? "发现新版本 " + newest + "，当前版本 " + installed + "。"
                    : "当前版本 " + installed + " 已是最新版本。", "在线升级");
            }
            catch (Exception ex)
            {
                MessageBox.Show("检查更新失败：" + ex.Message, "在线升级");
            }
        }
    }
}
