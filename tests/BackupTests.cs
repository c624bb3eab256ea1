using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.DBUtility;
using milera.common;
using milera.system;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// 数据备份与恢复 (FrmDataBackup_New, from 系统管理 and on exit) over the taxpayer's database.
    /// </summary>
    [Collection("WinForms")]
    public class BackupTests : IDisposable
    {
        private const string Nsrsbh = "91110000BACKUP01";
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "backup-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> shown = new List<string>();

        public BackupTests()
        {
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.RenvaNex = renvaNex;
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false",
                DataFileHelper.GetDataFilePath(Nsrsbh, renvaNex), GlobalValue.SS);
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            Directory.Delete(renvaNex, true);
        }

        private static void Declare(string sbzlcode)
        {
            SQLiteHelper.ExecuteSql(string.Format("insert into SBXX(NSRSBH,SBZLCODE,SBZLMC,SSQQ,SSQZ,SSQLX,BBZT) values('{0}','{1}','增值税','2024年01月01日','2024年03月31日',1,'11')", Nsrsbh, sbzlcode));
        }

        private static string[] Declared()
        {
            return new SBXXBLL().GetModelList(" 1=1").Select(m => m.SBZLCODE).OrderBy(c => c).ToArray();
        }

        // Clicks the button and answers each message box it opens with OK or Yes.
        private void Click(Form form, string button)
        {
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (box == form || !box.Visible)
                        {
                            continue;
                        }
                        shown.Add(box.Text);
                        // A message box's first button is its OK or Yes.
                        box.Controls.OfType<Button>().First().PerformClick();
                    }
                };
                timer.Start();
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            }
        }

        [Fact]
        public void BackupRestoredOverAChangedDatabaseBringsTheOldRowsBack()
        {
            Declare("10101");
            using (FrmDataBackup_New frm = new FrmDataBackup_New())
            {
                frm.Show();
                Click(frm, "btn_Backup");

                SQLiteHelper.ExecuteSql("delete from SBXX");
                Declare("10102");
                Assert.Equal(new[] { "10102" }, Declared());

                ListBox backups = (ListBox)frm.Controls.Find("lst_Backups", true)[0];
                Assert.Single(backups.Items);
                backups.SelectedIndex = 0;
                Click(frm, "btn_Restore");
            }

            Assert.Equal(new[] { "10101" }, Declared());
            Assert.Equal(new[] { "SOLMEREN4000电子申报缴税系统-信息提示", "SOLMEREN4000电子申报缴税系统-确认提示", "SOLMEREN4000电子申报缴税系统-信息提示" }, shown);
        }
    }
}
