using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using ElvaBex.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using milera;
using milera.common;
using milera.declare;
using milera.userinfo;
using RunProgram;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The e-filing client's start (023 RunPro.Main) on a new database under a temporary RenvaNex
    /// folder: each window it opens is answered as a user would, and the main window (018
    /// FrmMain_New) is looked at once it has loaded and then closed.
    /// </summary>
    [Collection("WinForms")]
    public partial class StartTests : IDisposable
    {
        private const string Company = "/e:91430100TEST0001;示例科技有限公司";
        private const string Agent = "/a:91430100TEST0001;示例科技有限公司,91430100TEST0002;示例商贸有限公司";
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "StartTests" + Guid.NewGuid().ToString("N"));
        private readonly List<string> shown = new List<string>();
        private readonly Dictionary<Type, Action<Form>> answers = new Dictionary<Type, Action<Form>>();
        private string mainNSRSBH;

        public StartTests()
        {
            GlobalValue.RenvaNex = renvaNex;
            // The main window is looked at once loaded, then closed without the exit prompt.
            answers[typeof(FrmMain_New)] = form =>
            {
                mainNSRSBH = form.Controls.Find("lbl_NSSBH", true)[0].Text;
                form.Dispose();
            };
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            if (Directory.Exists(renvaNex))
                Directory.Delete(renvaNex, true);
        }

        // One start of the program, as a new process begins it: no taxpayer yet.
        private void Start(params string[] args)
        {
            GlobalValue.NSRSBH = "";
            GlobalValue.NSRMC = "";
            GlobalValue.UserName = "";
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible || form.IsDisposed || !answered.Add(form))
                            continue;
                        shown.Add(form.GetType().Name);
                        Action<Form> answer;
                        // An answer may open a dialog of its own, so it runs after this tick,
                        // while the timer goes on answering.
                        if (answers.TryGetValue(form.GetType(), out answer))
                            form.BeginInvoke(answer, form);
                        else
                            form.Close();
                    }
                };
                timer.Start();
                RunPro.Main(args);
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // The agent picks the taxpayer in the given row of the taxpayer dialog.
        private static Action<Form> Pick(int row)
        {
            return form =>
            {
                DataGridView grid = Find<DataGridView>(form, "dgvNSR");
                grid.CurrentCell = grid.Rows[row].Cells[0];
                Find<ButtonX>(form, "btOK").PerformClick();
            };
        }

        // What a user's click on the main window's top button with the given caption does.
        private static void Click(FrmMain_New main, string button)
        {
            ButtonItem item = main.itemPanel_Button.Items.Cast<ButtonItem>().Single(b => button.Equals(b.Tag));
            Assert.True(item.Visible && item.Enabled);
            typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
        }

        private static UserInfo User(string uid, string nsrsbh)
        {
            return new UserInfoBLL().GetModel(uid, nsrsbh);
        }

        [Fact]
        public void Company_SavesTaxpayerAndUser_OpensMainWindow()
        {
            Start(Company, "/u:zhangsan", "/p:pwd001");

            Assert.Equal("示例科技有限公司", new NSRXXBLL().GetModel("91430100TEST0001").NSRMC);
            UserInfo user = User("zhangsan", "91430100TEST0001");
            Assert.Equal("pwd001", user.DLMM);
            Assert.Equal("Y", user.DLZT);
            Assert.Equal(Company + " /u:zhangsan /p:pwd001", user.DLCS);
            Assert.Equal("1", new USERQXBBLL().GetModelList(" DLZH='zhangsan'").Single().QXBM);
            // No assessment yet: the download dialog comes first, cancelled here.
            Assert.Equal(new[] { "FrmDownloadNSRXXNew", "FrmMain_New" }, shown);
            Assert.Equal("91430100TEST0001", mainNSRSBH);
        }

        [Fact]
        public void Agent_SavesAndLinksTaxpayers_OpensMainWindowForThePickedOne_SwitchTaxpayerFollowsThePickedOne()
        {
            string started = null;
            answers[typeof(FrmXZDLNSRNew)] = form =>
            {
                // The start picks the first taxpayer, the switch the second.
                Pick(((FrmXZDLNSRNew)form).SourceState == 1 ? 1 : 0)(form);
            };
            answers[typeof(FrmMain_New)] = form =>
            {
                started = Find<TextBoxX>(form, "lbl_NSSBH").Text;
                Click((FrmMain_New)form, "切换纳税人");
                mainNSRSBH = Find<TextBoxX>(form, "lbl_NSSBH").Text;
                form.Dispose();
            };
            Start(Agent, "/u:agent01", "/p:pwd002");

            Assert.Equal(new[] { "91430100TEST0001", "91430100TEST0002" },
                new DLNSRXXBLL().GetModelListByDLZH("agent01").Select(m => m.NSRSBH).OrderBy(s => s));
            Assert.Equal("示例商贸有限公司", new NSRXXBLL().GetModel("91430100TEST0002").NSRMC);
            Assert.Equal("pwd002", User("agent01", "91430100TEST0002").DLMM);
            Assert.Equal(new[] { "FrmXZDLNSRNew", "FrmMain_New", "FrmXZDLNSRNew" }, shown);
            Assert.Equal("91430100TEST0001", started);
            // The main window marked the login in the first taxpayer's file, not in the second's, in use since the switch.
            Assert.Null(User("agent01", started).DLZT);
            GlobalValue.OpenDataFile(started);
            Assert.Equal("Y", User("agent01", started).DLZT);
            Assert.Equal("91430100TEST0002", GlobalValue.NSRSBH);
            Assert.Equal("示例商贸有限公司", GlobalValue.NSRMC);
            Assert.Equal("91430100TEST0002", mainNSRSBH);
        }

        [Fact]
        public void Company_LaterUserOfTheTaxpayer_ChoosesRole()
        {
            Start(Company, "/u:zhangsan", "/p:pwd001");
            shown.Clear();
            answers[typeof(FrmSelectRole_New)] = form => Find<ButtonX>(form, "btOK").PerformClick();
            Start(Company, "/u:lisi", "/p:pwd003");

            Assert.Equal(new[] { "FrmSelectRole_New", "FrmDownloadNSRXXNew", "FrmMain_New" }, shown);
            Assert.Equal("1", new USERQXBBLL().GetModelList(" DLZH='lisi'").Single().QXBM);
            Assert.Equal("Y", User("lisi", "91430100TEST0001").DLZT);
        }

        [Fact]
        public void Login_WrongPasswordRefused_UserOfTheDatabaseOpensMainWindow()
        {
            Start(Company, "/u:zhangsan", "/p:pwd001");
            shown.Clear();
            bool refused = false;
            answers[typeof(SOLMEREN4000.FrmLogin)] = form =>
            {
                Find<TextBoxX>(form, "txtDLZH").Text = "zhangsan";
                Find<TextBoxX>(form, "txtDLMM").Text = "wrong";
                Find<ButtonX>(form, "btOK").PerformClick();
                refused = form.DialogResult == DialogResult.None;
                Find<TextBoxX>(form, "txtDLMM").Text = "pwd001";
                Find<ButtonX>(form, "btOK").PerformClick();
            };
            Start();

            Assert.True(refused);
            Assert.Equal("FrmLogin", shown[0]);
            Assert.Equal("FrmMain_New", shown.Last());
            Assert.Equal("zhangsan", GlobalValue.UserName);
            Assert.Equal("91430100TEST0001", mainNSRSBH);
        }

        // The company start with the given top button of the main window clicked once it has loaded;
        // the windows shown are the download dialog, the main window, then the button's screen.
        private void StartAndClick(string button)
        {
            answers[typeof(FrmMain_New)] = form =>
            {
                Click((FrmMain_New)form, button);
                form.Dispose();
            };
            Start(Company, "/u:zhangsan", "/p:pwd001");
        }

        [Fact]
        public void MenuButtons_OpenTheirScreens()
        {
            StartAndClick("申报缴税");
            Assert.Equal("FrmReportManage_New", shown[2]);
            Assert.True(Directory.GetFiles(Path.Combine(renvaNex, "sbjs")).Length >= 13);

            foreach (var button in new[] { new[] { "企业信息", "FrmNSRXXNew" }, new[] { "信息查询", "FrmProcessResultQuery_New" }, new[] { "系统管理", "FrmSysManage" } })
            {
                shown.Clear();
                StartAndClick(button[0]);
                Assert.Equal(button[1], shown.Last());
            }
        }

        [Fact]
        public void DeclarationManagerClosedByItsCloseButton_MainWindowAnswersAgain()
        {
            bool enabled = false;
            answers[typeof(FrmReportManage_New)] = form =>
            {
                // The close button is enabled once the manager has loaded.
                ButtonItem close = Find<UserControlTitle>(form, "userControlTitle1").btn_GB;
                for (DateTime end = DateTime.Now.AddSeconds(20); !close.Enabled && DateTime.Now < end; )
                    Application.DoEvents();
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(close, null);
            };
            answers[typeof(FrmMain_New)] = form =>
            {
                Click((FrmMain_New)form, "申报缴税");
                enabled = form.Enabled;
                form.Dispose();
            };
            Start(Company, "/u:zhangsan", "/p:pwd001");

            Assert.Equal("FrmReportManage_New", shown[2]);
            Assert.True(enabled);
        }

        // The company start of the tax bureau stand-in's sample taxpayer, with the stand-in on a free port that the
        // network settings point at, and the download dialog answered with its declaration password.
        private void StartWithServer()
        {
            Directory.CreateDirectory(Path.Combine(renvaNex, "dll"));
            string records = TestServer.SampleRecords(renvaNex);
            int port = TestServer.FreePort();
            TestServer.PointNetworkAt(renvaNex, port);
            answers[typeof(FrmDownloadNSRXXNew)] = form =>
            {
                Find<TextBoxX>(form, "textSBMM").Text = "12345678";
                Find<ButtonX>(form, "btRegister").PerformClick();
            };
            using (new TaxServer.Server(port, records))
                Start("/e:91110000SAMPLE0001;样例涂料有限公司", "/u:zhangsan", "/p:pwd001");
        }

        [Fact]
        public void FirstDownloadOfTheMonth_CreatesTheAssessedDeclarations()
        {
            StartWithServer();

            // The stand-in assesses 10101 monthly for the month before; the declaration manager lists it by default.
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            SBXX sbxx = new SBXXBLL().GetModelList(" SBZLCODE='10101'").Single();
            Assert.Equal(new[] { "91110000SAMPLE0001", "增值税", "增值税纳税申报表（一般纳税人适用）", month.ToString("yyyy年MM月dd日"), month.AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日"), "11" },
                new[] { sbxx.NSRSBH, sbxx.SZ, sbxx.SBZLMC, sbxx.SSQQ, sbxx.SSQZ, sbxx.BBZT });
            Assert.Equal(1, sbxx.SSQLX);
            Assert.Equal(new[] { "", "", "" }, new[] { sbxx.SheetZT, sbxx.SBLSH, sbxx.DYMM }); // the editor reads them as text
            Assert.Contains(Facade.LoadTableDataDefault(GlobalValue.GetHDXX()).Tables[0].Rows.Cast<System.Data.DataRow>(), r => r["SBXXID"].ToString() == sbxx.SBXXID.ToString());
            Assert.Equal("91110000SAMPLE0001", mainNSRSBH);
        }

        [Fact]
        public void AutoReportSettingOff_DownloadCreatesNoDeclaration()
        {
            MyRegedit setting = new MyRegedit { RegeditCode = "SOLMEREN4000AutoReport", RegeditValue = "False", UserId = "91110000SAMPLE0001" };
            setting.Insert(setting);
            try
            {
                StartWithServer();
            }
            finally
            {
                setting.Delete("SOLMEREN4000AutoReport", "91110000SAMPLE0001");
            }

            Assert.NotNull(GlobalValue.GetHDXXSBZL("10101"));
            Assert.Empty(new SBXXBLL().GetModelList(""));
        }

        [Fact]
        public void ArgumentsWithoutTaxpayer_StartNothing()
        {
            Start("/u:zhangsan", "/p:pwd001");

            Assert.Empty(shown);
            Assert.False(Directory.Exists(renvaNex)); // no database file
        }
    }
}
