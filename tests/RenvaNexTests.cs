/*
 * Drives the launcher's forms end to end against a local portal server. The constructor runs
 * before every test, but two static fields let it start the server and log in only once per
 * process, so every test after the first runs as the already logged-in user with the global user
 * values that login set. Tests then open real dialogs, fill their named controls, click their
 * buttons and check what the forms list or what the local stores hold. Modal windows that would
 * block a test are closed by a WinForms timer that ticks while the blocking call pumps messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElvaBex.BLL;
using ElvaBex.Common;
using ElvaBex.Model;
using milera.common;
using RenvaNex;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The launcher (004 RenvaNex) as its start command runs it: Login against the portal stand-in
    /// (stubs/TaxServer, on a free port of this machine with a copy of its sample records), then the
    /// main window's apps, taxpayers, settings, message box and the start of the e-filing client.
    /// </summary>
    [Collection("WinForms")]
    public class RenvaNexTests
    {
        private const string Yhbh = "1000001";
        private const string Password = "123456";
        /// <summary>
        /// A fresh temporary directory per process, so files and records saved by earlier runs are
        /// never read back.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "renvanex-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Static so that the one server, started on first construction, serves every test of the
        /// class; a null value means setup has not run yet.
        /// </summary>
        private static TaxServer.Server portal;
        /// <summary>
        /// xUnit builds a new instance per test, so this flag keeps the login to once; it is set
        /// only after the login succeeded.
        /// </summary>
        private static bool loggedIn;

        public RenvaNexTests()
        {
            if (portal == null)
            {
                // The save path is set before the directory and sample records are created so that
                // they land in the same place the launcher reads.
                Facade.FileSavePath = Dir;
                Directory.CreateDirectory(Path.Combine(Dir, "dll"));
                string records = TestServer.SampleRecords(Dir);
                int port = TestServer.FreePort();
                // The server gets the port and the copied records, and the launcher's portal
                // address is then pointed at that same port on 127.0.0.1.
                portal = new TaxServer.Server(port, records);
                Facade.AppResonseURL = "http://127.0.0.1:" + port;
                TestServer.PointNetworkAt(Dir, port);
            }
            if (!loggedIn)
            {
                // A refused login fails the constructor and leaves loggedIn false, so the next
                // test tries again instead of running unauthenticated.
                Assert.Equal(DialogResult.OK, LogIn(Yhbh, Password));
                loggedIn = true;
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls and takes the first match; a missing name throws on the
            // index and a control of another type throws on the cast.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Fills in and submits the login dialog as a user does.</summary>
        private static DialogResult LogIn(string yhbh, string password, Action<Login> refused = null)
        {
            using (Login login = new Login())
            {
                // The dialog must be shown so its controls exist and its button handler runs as it
                // would for a user.
                login.Show();
                Find<ComboBoxEx>(login, "cmb_User").Text = yhbh;
                Find<TextBoxX>(login, "txt_Password").Text = password;
                Find<ButtonX>(login, "btn_Login").PerformClick();
                // The callback runs while the dialog is still open, so a refused attempt's tip
                // label can still be read.
                if (refused != null)
                    refused(login);
                // Read before the using block disposes the dialog.
                return login.DialogResult;
            }
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndKeepsTheUser()
        {
            // Captured before the wrong attempt to prove a refused login leaves the current user
            // unchanged.
            string uid = SOLMERENGlobalValue.UID;
            Assert.NotEqual(DialogResult.OK, LogIn(Yhbh, "wrong", login =>
                Assert.Contains("密码错误", Find<LabelX>(login, "lbl_Tips").Text)));
            Assert.Equal(uid, SOLMERENGlobalValue.UID);

            Assert.Equal(DialogResult.OK, LogIn(Yhbh, Password));
            Assert.Equal(Yhbh, SOLMERENGlobalValue.UID);
            Assert.Equal("张三", SOLMERENGlobalValue.UNAME);
            Assert.NotEmpty(SOLMERENGlobalValue.tokenid);
            SOLMERENUserDB saved = new SOLMERENUserDB().ReadOne(Convert.ToInt32(Yhbh));
            Assert.Equal("张三", saved.uname);
            // The stored password is Base64 and decodes as UTF-8 back to the typed one.
            Assert.Equal(Password, Facade.DecodeBase64("UTF-8", saved.password));
        }

        [Fact]
        public void MainWindowListsTheAppsAndTheBoundTaxpayers()
        {
            // Shown as the program shows it: its load logs in and fills the apps. Its warning that the
            // message helper (helperservice.exe, not beside the test runner) can't be started is closed.
            ZZMainForm main = ZZMainForm.GetInstance();
            // The main window's load opens a modal warning that would block Show; each tick closes
            // any modal form, and ticks are delivered because the modal loop keeps pumping
            // messages.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        form.Close();
                };
                timer.Start();
                main.Show();
            }
            // Hidden rather than disposed, since GetInstance hands the same window to the other
            // tests.
            main.Hide();
            List<string> apps = main.itemPanel_Button.Items.Cast<BaseItem>().Select(b => b.Text).ToList();
            Assert.Contains("我的首页", apps);
            Assert.Contains("电子申报", apps);
            Assert.Contains("用户中心", apps);
            Assert.Contains("应用管理", apps);   // from the portal's app list

            // A page script asks for the taxpayers: the bindings come from the portal (AM01) and
            // the 电子申报 page lists them.
            SOLMERENGlobalValue.isHuoquNSRXX = true;
            main.OpenSelectNSRXX();
            // The page shown after the request is taken as the e-filing page and its grid's bound
            // list is read.
            NewUserControl page = (NewUserControl)main.pageSlider_Main.SelectedPage.Controls[0];
            List<NSRXX> listed = (List<NSRXX>)Find<DataGridViewX>(page, "dg_NSRXX").DataSource;
            Assert.Equal(new[] { "91110000SAMPLE0001" }, listed.Select(x => x.Nsrsbh));
            Assert.Equal("样例涂料有限公司", listed[0].Nsrmc);
        }

        [Fact]
        public void TaxpayerIsBound()
        {
            using (BindNSRXX bind = new BindNSRXX(ZZMainForm.GetInstance()))
            {
                bind.Show();
                Find<TextBoxX>(bind, "txt_Nsrsbh").Text = "91110000BIND0001";
                Find<TextBoxX>(bind, "txt_Nsrmc").Text = "绑定测试公司";
                Find<ButtonX>(bind, "btn_Bind").PerformClick();
                NSRXX bound = new NSRXX().ReadOneByNsrsbh("91110000BIND0001", Yhbh);
                Assert.Equal("绑定测试公司", bound.Nsrmc);
                Assert.Equal("已绑定", bound.Bdzt);
                Assert.Contains(((List<NSRXX>)Find<DataGridViewX>(bind, "dg_NSRXX").DataSource), x => x.Nsrsbh == "91110000BIND0001");
            }
        }

        [Fact]
        public void MessageBoxShowsTheStoredMessagesReadAndUnread()
        {
            BLLNEWMSG bll = new BLLNEWMSG();
            // Pushed messages are keyed by the user's name, while the 12366 messages below use the
            // user number; each kind gets one read and one unread entry.
            foreach (string status in new[] { "未阅读", "已阅读" })
                bll.Add(new NEWMSG { Mid = Guid.NewGuid().ToString(), MSGTITLE = "通知" + status, MSGSTATUS = status, ISMUSTREAD = "0", UID = SOLMERENGlobalValue.UNAME, FSSJ = "2024-01-01" });
            SOLMERENMessage message = new SOLMERENMessage();
            foreach (string isread in new[] { "0", "1" })
                message.Insert(new SOLMERENMessage { id = Guid.NewGuid().ToString(), UID = Yhbh, messageid = isread, messageTitle = "12366消息", isread = isread });

            using (FrmMsgList box = new FrmMsgList())
            {
                box.Show();
                List<NEWMSG> pushed = (List<NEWMSG>)Find<DataGridViewX>(box, "dg_NsrBDXX").DataSource;
                // Exact counts of two hold only while no other test leaves messages of this user
                // stored, which is why the viewing test deletes its message afterwards.
                Assert.Equal(2, pushed.Count);
                Assert.Contains(pushed, m => m.MSGSTATUS.Contains("未阅读"));
                Assert.Contains(pushed, m => m.MSGSTATUS.Contains("已阅读"));
                List<SOLMERENMessage> tax = (List<SOLMERENMessage>)Find<DataGridViewX>(box, "dg_12366").DataSource;
                Assert.Equal(2, tax.Count);
                Assert.Contains(tax, m => m.isread.Contains("未阅读"));
                Assert.Contains(tax, m => m.isread.Contains("已阅读"));
            }
        }

        [Fact]
        public void MessageViewedInTheBoxIsListedUnderRead()
        {
            BLLNEWMSG bll = new BLLNEWMSG();
            string mid = Guid.NewGuid().ToString();
            bll.Add(new NEWMSG { Mid = mid, MSGTITLE = "待阅读通知", MSGCONTENT = "内容", MSGSTATUS = "未阅读", ISMUSTREAD = "0", UID = SOLMERENGlobalValue.UNAME, FSSJ = "2024-01-02" });
            try
            {
                using (FrmMsgList box = new FrmMsgList())
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // 查看 shows the message modally; it is closed once shown.
                    timer.Tick += delegate
                    {
                        foreach (FrmNewShow shown in Application.OpenForms.OfType<FrmNewShow>().Where(f => f.Visible).ToList())
                            shown.Close();
                    };
                    timer.Start();
                    box.Show();
                    DataGridViewX grid = Find<DataGridViewX>(box, "dg_NsrBDXX");
                    // The message's tab is opened and its 查看 clicked.
                    ((System.Windows.Forms.TabControl)grid.Parent.Parent).SelectedTab = (TabPage)grid.Parent;
                    int row = ((List<NEWMSG>)grid.DataSource).FindIndex(m => m.Mid == mid);
                    grid.CurrentCell = grid.Rows[row].Cells["cl_look"];
                    // OnCellContentClick is protected, so it is invoked by reflection to raise the
                    // same event a click on the view cell raises.
                    typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row) });

                    // Then its status filter is set to 已阅读 and queried.
                    ComboBoxEx status = Find<ComboBoxEx>(box, "com_XXZT");
                    // Single throws if the filter list lacks the read status or holds it twice.
                    status.SelectedItem = status.Items.Cast<object>().Single(i => i.ToString() == "已阅读");
                    Find<ButtonX>(box, "btn_Sel").PerformClick();
                    Assert.Contains((List<NEWMSG>)grid.DataSource, m => m.Mid == mid);
                }
            }
            finally
            {
                // Removed even when an assertion fails, so the other message tests never count it.
                bll.Delete(mid);
            }
        }

        [Fact]
        public void SystemSettingIsKept()
        {
            using (SytemSetFrom set = new SytemSetFrom { P_MainForm = ZZMainForm.GetInstance() })
            {
                set.Show();
                SwitchButton max = set.Controls.Find("switchButton2", true).OfType<SwitchButton>().Single();
                // The switch's tag is the registry key name that the stored setting is read back
                // under.
                Assert.Equal("isrenvanexstartmax", max.Tag);
                // Toggling makes the stored value differ from the previous one whatever it was.
                max.Value = !max.Value;
            }
            milera.common.MyRegedit stored = new milera.common.MyRegedit().ReadOne("isrenvanexstartmax", Yhbh);
            using (SytemSetFrom again = new SytemSetFrom { P_MainForm = ZZMainForm.GetInstance() })
            {
                again.Show();
                // A new form must show the value that was stored for this user.
                Assert.Equal(stored.RegeditValue, again.Controls.Find("switchButton2", true).OfType<SwitchButton>().Single().Value.ToString());
            }
        }

        [Fact]
        public void EFilingClientStartsForTheTaxpayerWithTheLauncherUser()
        {
            string args = Path.Combine(Dir, "args.txt");
            string client = Path.Combine(Dir, "RunProgram.sh");
            // The client path is pointed at a shell script that writes each argument it receives
            // on its own line into args.txt.
            File.WriteAllText(client, "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + args + "'\n");
            // Waited on so the script is executable before the launcher tries to start it.
            System.Diagnostics.Process.Start("chmod", "+x " + client).WaitForExit();
            // Kept and restored in finally so later tests start the configured client.
            string path = BindNSRXX.SOLMEREN4000Path;
            BindNSRXX.SOLMEREN4000Path = client;
            try
            {
                NSRXX yx = new NSRXX { Nsrxxid = Guid.NewGuid().ToString(), Nsrsbh = "91110000RUN00001", Nsrmc = "申报测试公司", UID = Yhbh, Bdzt = "已绑定" };
                // Clearing the user's taxpayers first leaves exactly this one bound when the
                // dialog opens.
                new NSRXX().DeleteByUid(Yhbh);
                yx.Insert(yx);
                using (BindNSRXX bind = new BindNSRXX(ZZMainForm.GetInstance()))
                {
                    bind.Show();
                    Find<ButtonX>(bind, "btn_Open").PerformClick();
                }
                // The client runs as a separate process, so the file is polled for up to 100 × 100
                // ms, ten seconds, and then given 200 ms more to be fully written.
                for (int i = 0; i < 100 && !File.Exists(args); i++)
                    Thread.Sleep(100);
                Thread.Sleep(200);
                // RunPro reads /e:识别号;名称, /u: and /p: one argument each.
                Assert.Equal(new[] { "/e:91110000RUN00001;申报测试公司", "/u:" + Yhbh, "/p:" + Password }, File.ReadAllLines(args));
            }
            finally
            {
                BindNSRXX.SOLMEREN4000Path = path;
            }
        }
    }
}
