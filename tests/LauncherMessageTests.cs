using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using belbelix.DBUtility;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElvaBex.Common;
using ElvaBex.Model;
using milera.common;
using RenvaNex;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The launcher's messages: after login the launcher starts its message helper (Facade.RunHelperService:
    /// helperservice.exe beside the program, with the user's UID, PayUrl, name, YHBH and token), and the message box
    /// (FrmMsgList) lists what the helper stored. The test runner is not the launcher's folder, so the helper runs here
    /// in this process with those arguments, on the launcher's data folder, against the portal stand-in.
    /// </summary>
    [Collection("WinForms")]
    public class LauncherMessageTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "messages-" + Guid.NewGuid().ToString("N"));
        private readonly string fileSavePath = Facade.FileSavePath;
        private readonly string[] connections = { SQLiteHelper.connectionString, SQLiteHelper.solmerenMsgconnectionString, SQLiteHelper.solmeren12366MsgconnectionString };
        private readonly TaxServer.Server portal;

        public LauncherMessageTests()
        {
            Facade.FileSavePath = dir;
            Directory.CreateDirectory(Path.Combine(dir, "dll"));
            string records = TestServer.SampleRecords(dir);
            int port = TestServer.FreePort();
            portal = new TaxServer.Server(port, records);
            TestServer.PointNetworkAt(dir, port);
        }

        public void Dispose()
        {
            portal.Dispose();
            Facade.FileSavePath = fileSavePath;
            SQLiteHelper.connectionString = connections[0];
            SQLiteHelper.solmerenMsgconnectionString = connections[1];
            SQLiteHelper.solmeren12366MsgconnectionString = connections[2];
            SQLiteConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AfterLoginTheMessageBoxListsTheUsersMessageFromThePortal()
        {
            using (Login login = new Login())
            {
                login.Show();
                ((ComboBoxEx)login.Controls.Find("cmb_User", true)[0]).Text = "1000001";
                ((TextBoxX)login.Controls.Find("txt_Password", true)[0]).Text = "123456";
                ((ButtonX)login.Controls.Find("btn_Login", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // The command line Facade.RunHelperService gives the helper, split as the system splits it.
            string command = SOLMERENGlobalValue.UID + @" " + SOLMERENGlobalValue.PayUrl + @" " + SOLMERENGlobalValue.UNAME + @" " + SOLMERENGlobalValue.YHBH + @" " + SOLMERENGlobalValue.tokenid;
            helperservice.Program.Main(command.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            using (FrmMsgList box = new FrmMsgList())
            {
                box.Show();
                List<NEWMSG> listed = (List<NEWMSG>)((DataGridViewX)box.Controls.Find("dg_NsrBDXX", true)[0]).DataSource;
                NEWMSG message = Assert.Single(listed);
                Assert.Equal("申报期提醒", message.MSGTITLE);
                Assert.Contains("未阅读", message.MSGSTATUS);
            }
        }
    }
}
