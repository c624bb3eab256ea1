/*
 * Runs the client's download and password-change screens against a TaxServer.Server on a free
 * loopback port, each test in its own temporary folder. The constructor copies the sample records
 * into that folder, starts the server, sets the global folder, taxpayer and temp path, points the
 * network settings at the port and aims the SQLite connection string at the taxpayer's data file.
 * Dispose reverses it. Download and the password test drive forms directly, while a timer from
 * CloseMessages closes any modal message box so a call never waits on a user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using DevComponents.DotNetBar;
using milera.common;
using milera.userinfo;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The client against the tax bureau stand-in (stubs/TaxServer) on a free port of this machine, pointed at by the
    /// network settings (wlsz_gs.xml) as a user sets them: the client's screens send through AcceptService.
    /// </summary>
    [Collection("WinForms")]
    public class TaxServerTests : IDisposable
    {
        private const string Nsrsbh = "91110000SAMPLE0001";
        private const string Sbmm = "12345678";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "taxserver-" + Guid.NewGuid().ToString("N"));
        private readonly TaxServer.Server server;

        public TaxServerTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "dll"));
            string records = TestServer.SampleRecords(dir);
            int port = TestServer.FreePort();
            server = new TaxServer.Server(port, records);

            GlobalValue.RenvaNex = dir;
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.TempPath = Path.Combine(dir, "temp");
            TestServer.PointNetworkAt(dir, port);
            // FailIfMissing=false lets SQLite create the taxpayer's file on first use, since the
            // temporary folder starts with no database.
            SQLiteHelper.connectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false",
                DataFileHelper.GetDataFilePath(Nsrsbh, dir), GlobalValue.SS);
        }

        public void Dispose()
        {
            server.Dispose();
            // Pooled connections can keep the data file open, so the pools are cleared before the
            // folder is deleted.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The download dialog's password check (TY01) as its button runs it; with keep, the dialog then closes with OK
        /// and stores what it downloads. A message box it shows is closed and its caption kept in shown.
        /// </summary>
        private static bool Download(string sbmm, bool keep, out string msg, List<string> shown = null)
        {
            using (FrmDownloadNSRXXNew form = new FrmDownloadNSRXXNew())
            using (Timer timer = CloseMessages(form, shown ?? new List<string>()))
            {
                form.Show();
                form.Controls.Find("textSBMM", true)[0].Text = sbmm;
                string code;
                // The check is called directly rather than through the button, so the result and
                // message come back to the test.
                bool ok = form.DownloadNSRXX(out msg, out code);
                // With keep false, or when the check fails, the form is only disposed and no OK
                // result is set.
                if (ok && keep)
                {
                    form.DialogResult = DialogResult.OK;
                    form.Close();
                }
                return ok;
            }
        }

        private static Timer CloseMessages(Form owner, List<string> shown)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The owner form is skipped so the screen under test stays open; only visible
                // modal forms, the message boxes, are closed. A WinForms timer ticks inside a
                // modal box's own message loop, so it fires while the box is up.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != owner && f.Visible && f.Modal).ToList())
                {
                    shown.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TaxpayerInformationIsDownloadedAndSaved()
        {
            string msg;
            List<string> shown = new List<string>();
            Assert.True(Download(Sbmm, true, out msg, shown), msg);
            // An empty list means the download raised no message box at all.
            Assert.Empty(shown);

            NSRXX nsrxx = new NSRXXBLL().GetModel(Nsrsbh);
            Assert.Equal("样例涂料有限公司", nsrxx.NSRMC);
            Assert.Equal("91110000SAMPLE0001", nsrxx.SHXYDM);
            Assert.Equal(Sbmm, nsrxx.SBMM);
            Assert.Equal("样例市税务局第一税务所", nsrxx.SWJGKSMC);
            Assert.Equal("11100000000", new NSRXXDSBLL().GetModel(Nsrsbh).ZGSWJG);
            // The assessment is kept as it came (HDXX.HDXXXML) and read back by GlobalValue.GetHDXX.
            milera.common.taxMLslHdxxcxResponse.T_HDXX hdxx = GlobalValue.GetHDXX();
            DateTime period = DateTime.Today.AddMonths(-1);
            Assert.Equal(period.ToString("yyyyMM"), hdxx.SSSQ);
            // The deadline asserted is the 15th of the current month for 10101, with a rate of
            // 0.13 on its first item.
            Assert.Contains(hdxx.SBZL, s => s.SBZLCODE == "10101" && s.SBQX == DateTime.Today.ToString("yyyy-MM-") + "15" && s.ZSPMS[0].SL == 0.13);
        }

        [Fact]
        public void ChangedPasswordIsKeptAndTheOldOneRefused()
        {
            List<string> shown = new List<string>();
            using (FrmModifyDeclarePWD_New form = new FrmModifyDeclarePWD_New())
            using (Timer timer = CloseMessages(form, shown))
            {
                form.Show();
                form.Controls.Find("textBoxYSBMM", true)[0].Text = Sbmm;
                form.Controls.Find("textBoxXSBMM", true)[0].Text = "87654321";
                form.Controls.Find("textBoxZCSRMM", true)[0].Text = "87654321";
                ((ButtonX)form.Controls.Find("btOK", true)[0]).PerformClick();
                // The new password is also held in GlobalValue.SBMM once the change succeeds.
                Assert.Equal("87654321", GlobalValue.SBMM);
            }

            string msg;
            // The server now refuses the old password with a message containing 密码错误, and the new
            // one passes; keep is false, so nothing is stored.
            Assert.False(Download(Sbmm, false, out msg));
            Assert.Contains("密码错误", msg);
            Assert.True(Download("87654321", false, out msg), msg);
        }
    }
}
