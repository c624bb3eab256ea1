// Stands in for the vendor's updaters that 在线升级 starts: update/RenvaNexUpdate.exe for the launcher and, the same
// program copied, SOLMEREN4000/update/SOLMEREN4000Upd.exe for the e-filing client. It asks the portal (AppResonseURL,
// update.php) for the newest version of its program and says whether that is newer than the installed one, which the
// version file solmeren_sn.solmeren in the launcher's folder holds (launcher&client). It downloads nothing; its
// arguments (/NoReport, /SilentCheck...) are not read.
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
            bool launcher = Path.GetFileNameWithoutExtension(Application.ExecutablePath) == "RenvaNexUpdate";
            string app = launcher ? "RenvaNex" : "SOLMEREN4000";
            try
            {
                string file = Path.Combine(Application.StartupPath, launcher ? ".." : Path.Combine("..", ".."), "solmeren_sn.solmeren");
                Version installed = new Version(File.ReadAllLines(file)[0].Split('&')[launcher ? 0 : 1]);
                string newest = new WebClient().DownloadString(ConfigurationManager.AppSettings["AppResonseURL"] + "/update.php?app=" + app);
                MessageBox.Show(newest.Length > 0 && new Version(newest) > installed ? "发现新版本 " + newest + "，当前版本 " + installed + "。"
                    : "当前版本 " + installed + " 已是最新版本。", app + " 在线升级");
            }
            catch (Exception ex)
            {
                MessageBox.Show("检查更新失败：" + ex.Message, app + " 在线升级");
            }
        }
    }
}
