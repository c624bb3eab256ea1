/*
 * Runs the system-management window and the UKey checks against a taxpayer database and a settings
 * store made under a new temporary folder for each test. The constructor points the taxpayer, user
 * and data-folder globals and both SQLite helpers at that folder. Dispose writes back the
 * file-save path, the UKey switch and the browser mode captured in the field initialisers, then
 * clears the connection pools and deletes the folder. The WinForms collection runs these tests one
 * at a time with the other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using belbelix.DBUtility;
using DevComponents.DotNetBar.Controls;
using ElvaBex.Common;
using JALRINIX;
using milera.common;
using milera.setting;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// 系统管理 (FrmSysManage, opened from the main window) and the UKey check, on a taxpayer
    /// database and settings store of their own, as the client opens them.
    /// </summary>
    [Collection("WinForms")]
    public class SettingsTests : IDisposable
    {
        private const string Nsrsbh = "91110000SETTING1";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, which
        /// Dispose deletes whole.
        /// </summary>
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initialisers run before the constructor body, so these three fields hold the
        /// process-wide values from before this test changed them; Dispose puts them back for later
        /// tests.
        /// </summary>
        private readonly string fileSavePath = Facade.FileSavePath;
        private readonly string ukeyOpen = GlobalValue.UKeyOpen;
        private readonly string browser = GlobalValue.SOLMEREN4000BROWSER;

        public SettingsTests()
        {
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.UserName = "setting";
            GlobalValue.RenvaNex = renvaNex;
            // Only the taxpayer database is named here. With FailIfMissing=false, SQLite creates
            // the file under renvaNex on first use.
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false",
                DataFileHelper.GetDataFilePath(Nsrsbh, renvaNex), GlobalValue.SS);
            // The settings store (renvanex.dll) in the data folder; its table is made once per run.
            Facade.FileSavePath = renvaNex;
            // IF NOT EXISTS lets the statement run again against a store that already has the
            // table.
            SQLiteHelperRenvaNex.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS [Table_MyRegedit] ( RegeditCode nvarchar(50),RegeditValue nvarchar(500),RegeditDate  nvarchar(50),UserId nvarchar(20))");
        }

        public void Dispose()
        {
            Facade.FileSavePath = fileSavePath;
            GlobalValue.UKeyOpen = ukeyOpen;
            GlobalValue.SOLMEREN4000BROWSER = browser;
            // Pooled connections keep the database files open, so the pools are cleared before
            // Directory.Delete removes the folder.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(renvaNex, true);
        }

        private static SwitchButton Switch(Form form, string name)
        {
            // Searches nested containers as well; indexing [0] throws if no control has that name.
            return (SwitchButton)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void BrowserModeChangedInSystemManagementIsKeptAfterRestart()
        {
            using (FrmSysManage frm = new FrmSysManage())
            {
                // Shown so that the form's load-time code runs before the switch is read.
                frm.Show();
                SwitchButton ie = Switch(frm, "switchIE");
                // The switch is on exactly when the global browser mode is "0".
                Assert.Equal(GlobalValue.SOLMEREN4000BROWSER == "0", ie.Value);
                // Flipping the switch is expected to change the global mode and store it; the
                // assert after the window is disposed checks the global.
                ie.Value = !ie.Value;
            }
            string chosen = GlobalValue.SOLMEREN4000BROWSER;
            Assert.NotEqual(browser, chosen);

            // Restart: the mode in force is the default again until the stored setting is read.
            GlobalValue.SOLMEREN4000BROWSER = browser;
            // Dropping pooled connections lets the second window open the store afresh, as a new
            // process would.
            SQLiteConnection.ClearAllPools();
            using (FrmSysManage frm = new FrmSysManage())
            {
                frm.Show();
                // The global was reset to the old mode, so only the stored setting can bring back
                // the chosen value here.
                Assert.Equal(chosen == "0", Switch(frm, "switchIE").Value);
            }
        }

        [Fact]
        public void WithAKeyRequiredAndNoKeyConnectedTheOperationIsRefused()
        {
            // The professional version needs the key (财税专用盘) when the check is on.
            SQLiteHelper.ExecuteSql(string.Format("insert into ClientVersion(NSRSBH,Version) values('{0}','{1}')", Nsrsbh, GlobalValue.Professional));
            // "1" turns the key check on; Dispose restores the captured value.
            GlobalValue.UKeyOpen = "1";
            List<string> shown = new List<string>();

            bool allowed = true;
            // A WinForms timer ticks on this thread's message loop, so it can close the warning
            // that OperateCheck shows while that call is still blocking.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // OpenForms is copied first, because closing a form changes the collection
                    // while it is being enumerated.
                    foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    {
                        if (form.Visible)
                        {
                            shown.Add(form.Text);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                allowed = UKeyHelper.OperateCheck(Nsrsbh);
            }

            Assert.False(allowed);
            Assert.Equal(3, UKeyHelper.CheckUKey(false));
            // Exactly one visible window, the warning, appeared during the check.
            Assert.Equal(new[] { "SOLMEREN4000电子申报缴税系统-警告提示" }, shown);
        }

        [Fact]
        public void A3000BackupTheKeyDidNotTakeKeepsItsFolder()
        {
            // With no key connected the key's write answers a failure code.
            string folder = Path.Combine(renvaNex, "3000");
            string zip = Path.Combine(folder, Nsrsbh + ".zip");
            Directory.CreateDirectory(folder);
            File.WriteAllText(zip, "3000");

            // Backup3000File is private and static, so it is reached by reflection. Its boxed
            // result is compared by value with 0.
            object result = typeof(UKeyHelper).GetMethod("Backup3000File", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { folder, "", Nsrsbh });

            Assert.NotEqual(0, result);
            // The zip must still exist after the key's write has failed.
            Assert.True(File.Exists(zip));
        }
    }
}
