/*
 * Drives the 申报缴税 manager and report editor end to end against a SQLite taxpayer database kept in
 * a temporary folder for each test instance. The constructor points the global settings and the
 * connection string at that folder and writes the page resources. It then runs the download form
 * against a local TaxServer on a free port, which fills the database with declarations, and keeps
 * the id and year of the one 10424 declaration. Run pumps a WinForms timer while an action runs,
 * recording the text of each modal dialog and answering it from a queue. PageCalls plays the
 * page's calls into the window by changing the document title, and TableRows reads the table
 * scripts the window sent after its last ClearTable. Dispose closes the manager, clears the SQLite
 * pools and deletes the folders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using DevComponents.AdvTree;
using milera.common;
using milera.declare;
using milera.userinfo;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// 申报缴税 as the main window opens it: the manager page (sbjsclient.html, written by
    /// FacadeSBJS.DrawRes) played through its script bridge, and the report editor with the
    /// 10424 plug-in, on a taxpayer database made by DataFileHelper, with the assessed items (HDXX)
    /// and the declarations that the download from the server stand-in leaves.
    /// </summary>
    [Collection("WinForms")]
    public class DeclareTests : IDisposable
    {
        /// <summary>
        /// Also names the log folder that Dispose removes from under the program folder.
        /// </summary>
        private const string Nsrsbh = "91110000SAMPLE0001";
        /// <summary>
        /// Root for everything the program writes in these tests, including the database file and
        /// the temp folder.
        /// </summary>
        private readonly string renvaNex = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "declare-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Texts of the dialogs Run answered, in the order they appeared.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Answers Run uses for dialogs, one per dialog; when the queue is empty the answer is Yes.
        /// </summary>
        private readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        /// <summary>
        /// Id of the only 10424 declaration the download created, used in the page calls and in the
        /// queries.
        /// </summary>
        private readonly int sbxxid;
        /// <summary>
        /// The first four characters of SSQQ; a value such as "2024年01月01日" gives "2024", which the
        /// tree node ids are built from.
        /// </summary>
        private readonly string year;
        /// <summary>
        /// Stays null until OpenManager runs, which is why Dispose checks it.
        /// </summary>
        private FrmReportManage_New manager;
        /// <summary>
        /// Its Scripts list records every script the window sent, and the assertions read the page
        /// state from that list.
        /// </summary>
        private WebKitSOLMEREN page;

        public DeclareTests()
        {
            // These globals have to be set before anything opens the database, because the
            // connection string and data folder are read from them.
            GlobalValue.RenvaNex = renvaNex;
            GlobalValue.TempPath = System.IO.Path.Combine(renvaNex, "temp");
            // With FailIfMissing=false SQLite creates the file when it is missing. Pooling=true
            // keeps connections open, which is why Dispose clears the pools.
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"YOUR_DB_PASSWORD\";Pooling=true;FailIfMissing=false;Read Only=false",
                DataFileHelper.GetDataFilePath(Nsrsbh, renvaNex));
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.UserName = "admin";
            // The user's browser setting (066 UserGXSZ): not the IE control.
            GlobalValue.SOLMEREN4000BROWSER = "1";
            // As the main window does before it opens 申报缴税.
            FacadeSBJS.DrawRes(renvaNex);

            // The month's first download of the assessed items from the server stand-in (on a free port, pointed at by the
            // network settings), which creates the declarations: 10424 for the year the annual returns are filed for.
            string records = TestServer.SampleRecords(renvaNex);
            // The port is picked first, and the network settings are pointed at it before the
            // server starts listening there.
            int port = TestServer.FreePort();
            TestServer.PointNetworkAt(renvaNex, port);
            // The server lives only for the download; everything after it reads the declarations
            // the download left in the database.
            using (new TaxServer.Server(port, records))
            using (FrmDownloadNSRXXNew form = new FrmDownloadNSRXXNew())
            {
                form.Show();
                form.Controls.Find("textSBMM", true)[0].Text = "12345678";
                string msg, code;
                // msg becomes the failure message, so a failed download reports the reason the
                // form gave.
                Assert.True(form.DownloadNSRXX(out msg, out code), msg);
                form.DialogResult = DialogResult.OK;
                form.Close();
            }
            // Single fails the setup if the download made no 10424 declaration or more than one.
            SBXX sbxx = new SBXXBLL().GetModelList(" SBZLCODE='10424'").Single();
            sbxxid = sbxx.SBXXID;
            year = sbxx.SSQQ.Substring(0, 4);
        }

        public void Dispose()
        {
            // A test that never opened the manager leaves it null, and one may already have been
            // disposed.
            if (manager != null && !manager.IsDisposed)
                manager.Dispose();
            // Pooled SQLite connections keep the database file open, which would make the
            // recursive delete below fail.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            System.IO.Directory.Delete(renvaNex, true);
            // The log folder sits under the program folder, not under renvaNex, so it is removed
            // separately and only when it exists.
            string log = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "Log"), Nsrsbh);
            if (System.IO.Directory.Exists(log))
                System.IO.Directory.Delete(log, true);
        }

        /// <summary>
        /// Runs the action while modal dialogs are answered: each message box's text is kept in
        /// messages and it is answered with the next queued answer (Yes/OK when none is queued).
        /// </summary>
        private void Run(Action action)
        {
            // A Forms timer ticks on the UI thread, so it keeps firing inside the message loop of
            // any dialog that action blocks in.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The list is copied first because answering a dialog closes it, which changes
                    // OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The progress window is modal but is left alone to finish its own work.
                        if (!form.Visible || !form.Modal || form is FrmProgressLoad)
                            continue;
                        // Message boxes are recognised by a private msgbox_text field, and any
                        // other dialog is logged by its type name.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                        DialogResult answer = answers.Count > 0 ? answers.Dequeue() : DialogResult.Yes;
                        // When no button carries the queued result, the OK button is used. For
                        // example, a one-button message box answered with the default Yes is
                        // closed by its OK.
                        Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == answer)
                            ?? form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.OK);
                        if (button != null)
                            button.PerformClick();
                        else
                            form.DialogResult = answer;
                    }
                };
                timer.Start();
                // The timer is disposed when the action returns, so a dialog shown after that is
                // not answered.
                action();
            }
        }

        private static T Field<T>(object o, string name)
        {
            // GetField returns null for an unknown name, so a wrong name fails here with a
            // NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Opens 申报缴税 and waits until it has loaded its tree and selected the default node.
        /// </summary>
        private void OpenManager()
        {
            manager = new FrmReportManage_New();
            Run(() =>
            {
                manager.Show();
                MessageLoop.RunUntil(() => manager.Controls.Find("webKitSOLMEREN1", true).Length > 0);
                page = (WebKitSOLMEREN)manager.Controls.Find("webKitSOLMEREN1", true)[0];
                // Loading counts as finished once two ZtreeClickDefault scripts have been sent.
                MessageLoop.RunUntil(() => page.Scripts.Count(s => s.StartsWith("ZtreeClickDefault(")) == 2);
            });
        }

        /// <summary>
        /// What the page's script does: calls a method of the window through external.
        /// </summary>
        private void PageCalls(string method, params string[] args)
        {
            Run(() =>
            {
                page.DocumentTitle = "app://App_" + method + "___" + string.Join("---", args);
                // Resetting the title means a repeated identical call still sets a title different
                // from the one before it.
                page.DocumentTitle = "申报缴税";
            });
        }

        private List<string> TableRows()
        {
            // When there was no ClearTable, FindLastIndex returns -1 and Skip(0) keeps all the
            // scripts.
            int clear = page.Scripts.FindLastIndex(s => s.StartsWith("ClearTable("));
            return page.Scripts.Skip(clear + 1).Where(s => s.StartsWith("addtablerows(")).ToList();
        }

        private FrmReportEdit_New OpenReport()
        {
            PageCalls("ClientAction", "open", sbxxid.ToString());
            // Single also checks that opening did not leave a second editor in the panel.
            return manager.panel_SBJS.Controls.OfType<FrmReportEdit_New>().Single();
        }

        /// <summary>
        /// What the save button does, without its progress window: the save itself, then the
        /// panel it shows afterwards.
        /// </summary>
        private void Save(FrmReportEdit_New editor)
        {
            Run(() =>
            {
                // The private handlers run by reflection with a null sender, the work first and
                // then the completion that shows the result.
                foreach (string step in new[] { "frmProgress_DoWork", "frmProgress_WorkCompleted" })
                    editor.GetType().GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
            });
        }

        /// <summary>
        /// Leaving the headcount out leaves cell (2, 23) empty, which the validation test expects
        /// to be reported with the tag "0|2|23".
        /// </summary>
        private static void EnterFigures(AxCell cell, bool withHeadcount)
        {
            cell.SetCellDouble(6, 7, 0, 800000);
            cell.SetCellDouble(6, 11, 0, 0.1);
            if (withHeadcount)
                cell.SetCellDouble(2, 23, 0, 12);
            cell.SetCellDouble(4, 23, 0, 3000000);
            cell.SetCellString(6, 23, 0, "批发业");
            // Recalculates the formulas so the figures that are saved include the derived ones.
            cell.CalculateAll();
        }

        [Fact]
        public void Manager_ShowsTheTaxpayersDeclarationsOfThePeriod()
        {
            OpenManager();

            Assert.Contains(page.Scripts, s => s.StartsWith("AddNode('" + year + "','0','" + year + "年'"));
            Assert.Contains(page.Scripts, s => s.StartsWith("AddNode('" + year + "nb','2','年度申报','" + year + "'"));
            // The arguments are the node id, its label and its level, as the year node was added
            // in the tree.
            PageCalls("ClientTreeClick", year, year + "年", "0");

            string row = Assert.Single(TableRows(), r => r.Contains("（B类）"));
            Assert.Contains("'企业所得税年度纳税申报表（B类）'", row);
            Assert.Contains("未填写", row);
            // The quotes are escaped because the call sits inside a quoted string in the row
            // script.
            Assert.Contains("AllFunction(\\'open\\',\\'" + sbxxid + "\\')", row);
            Assert.EndsWith(",'" + sbxxid + "','true')", row);
        }

        [Fact]
        public void Manager_TheDefaultMonthNodeIsInTheTree()
        {
            SBXX monthly = new SBXXBLL().GetModel(sbxxid);
            // Setting the id to 0 makes Add insert a copy rather than update the original. SSQLX 1
            // with SSQQ on the first of this month makes it a declaration for the current month.
            monthly.SBXXID = 0;
            monthly.SSQLX = 1;
            monthly.SSQQ = DateTime.Today.ToString("yyyy年MM月01日");
            new SBXXBLL().Add(monthly);
            // The node id is the year, "yb" and the two-digit month, for example year Y in March
            // gives "Yyb03".
            string id = DateTime.Today.ToString("yyyy") + "yb" + DateTime.Today.ToString("MM");

            OpenManager();

            Assert.Contains("ZtreeClickDefault('" + id + "')", page.Scripts);
            Assert.Contains(page.Scripts, s => s.StartsWith("AddNode('" + id + "','4'"));
        }

        [Fact]
        public void Manager_PaymentsAddingUpToTheDeclaredTax_ShowItAsPaid()
        {
            // Marks the declaration as declared with 0.3 of tax due; the two payments below add up
            // in decimal to exactly 0.1 + 0.2 = 0.3.
            SQLiteHelper.ExecuteSql("update SBXX set BBZT='2', SBJSZT='8', SBSE=0.3 where SBXXID=" + sbxxid);
            foreach (decimal paid in new[] { 0.1m, 0.2m })
                new KKCLBLL().Add(new KKCL { SBXXID = sbxxid, NSRSBH = Nsrsbh, HZLX = "KKHZ", KKJE = paid }, null);
            OpenManager();

            PageCalls("ClientTreeClick", year, year + "年", "0");

            Assert.Contains(">缴税成功<", Assert.Single(TableRows(), r => r.Contains("（B类）")));
        }

        [Fact]
        public void Editor_FiguresEnteredAndSaved_AreWrittenAndReopened()
        {
            OpenManager();
            FrmReportEdit_New editor = OpenReport();
            // The manager's button panel is hidden while the editor is open and shows again once
            // it closes.
            Assert.False(manager.itemPanel_Button.Visible);
            AxCell cell = Field<AxCell>(editor, "axCell1");
            Assert.Equal("企业所得税年度纳税申报表（B类）", cell.GetSheetLabel(0));

            EnterFigures(cell, true);
            Save(editor);

            Assert.Contains("报表保存成功，请及时进行网上申报缴税！", messages);
            SBXX saved = new SBXXBLL().GetModel(sbxxid);
            Assert.Equal("12", saved.BBZT);
            Assert.NotEmpty(saved.SBBWJ);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.NotEmpty(new SBXMLBLL().GetModelList(" SBXXID = " + sbxxid));

            // The close runs under Run so that any dialog it raises is answered.
            Run(() => editor.Close());
            Assert.True(manager.itemPanel_Button.Visible);
            Assert.Contains("待申报", Assert.Single(TableRows(), r => r.Contains("（B类）")));

            AxCell reopened = Field<AxCell>(OpenReport(), "axCell1");
            Assert.Equal(800000, reopened.GetCellDouble(6, 7, 0));
            Assert.Equal(12, reopened.GetCellDouble(2, 23, 0));
        }

        [Fact]
        public void Editor_EmptyRequiredCell_FailsValidationListsTheErrorAndIsNotSaved_ManagerDeleteRemovesTheDeclaration()
        {
            OpenManager();
            FrmReportEdit_New editor = OpenReport();
            EnterFigures(Field<AxCell>(editor, "axCell1"), false);

            Save(editor);

            Assert.Contains(messages, m => m.Contains("报表保存时发现数据校验错误"));
            Node error = Assert.Single(Field<AdvTree>(editor, "advTreeYZXX").Nodes.Cast<Node>());
            Assert.Contains("企业从业人数不能为空", error.Text);
            Assert.Equal("0|2|23", error.TagString);
            // The failed save leaves the status at "0" and keeps one validation record but no
            // SBXML rows.
            Assert.Equal("0", new SBXXBLL().GetModel(sbxxid).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + sbxxid));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + sbxxid));

            // Deleted from the manager, the declaration goes with the validation errors it kept.
            Run(() => editor.Close());
            PageCalls("ClientAction", "delete", sbxxid.ToString());

            Assert.Contains("删除成功！", messages);
            Assert.Null(new SBXXBLL().GetModel(sbxxid));
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + sbxxid));
            Assert.DoesNotContain(TableRows(), r => r.Contains("（B类）"));
        }

        [Fact]
        public void PaymentTaxTypes_LoadedAgainForTheOtherList_KeepNeitherTheEarlierChoiceNorTheEarlierError()
        {
            // The local-tax list (SZFL 1) has no assessment here; the national one (SZFL 0) has 10409, payable to the month's end.
            using (UCSelectPaymentTaxType types = new UCSelectPaymentTaxType { SZFL = 1 })
            {
                types.LoadData();
                // The list with no assessment reports a message.
                Assert.NotEmpty(types.MessageStr);

                types.SZFL = 0;
                // The choice is set before the load, and a successful load shows it as the
                // selected id.
                types.SetSelectSBZLCode("10409");
                types.LoadData();
                Assert.Equal("", types.MessageStr);
                Assert.Equal("10409", types.Sbxxids);

                types.SZFL = 1;
                types.LoadData();
                // Reloading for the other list drops both the earlier choice and the earlier
                // message.
                Assert.Equal("", types.Sbxxids);
            }
        }

        [Fact]
        public void SendCompleted_TwoReturnsWithRelief_EachListsOnlyItsOwn()
        {
            // Two 10436 returns accepted in one batch, with 100 and 200 of small-profit relief on their main sheets.
            List<SBCL> items = new List<SBCL>();
            foreach (double relief in new[] { 100d, 200d })
            {
                AxCell cell = new AxCell();
                // Each copy stores its own relief amount, 100 or 200, in cell (5, 24) of its saved
                // workbook.
                cell.SetCellDouble(5, 24, 0, relief);
                SBXX sbxx = new SBXXBLL().GetModel(sbxxid);
                sbxx.SBXXID = 0;
                sbxx.SBBWJ = cell.SaveToBase64Str();
                new SBXXBLL().Add(sbxx);
                items.Add(new SBCL { SBXXID = sbxx.SBXXID, HZLX = "SBHZ", SBZL = "10436", SBBZLMC = "10436", SSQQ = "20240101", SSQZ = "20240331", TSXX = "" });
            }
            string shown = null;
            using (UCSendTaxFile send = new UCSendTaxFile())
            using (Timer timer = new Timer { Interval = 100 })
            {
                // The private fields are set by reflection to the state the completion handler
                // reads: a successful result, a wizard page and the accepted items.
                foreach (var field in new Dictionary<string, object> { { "retstate", true }, { "_page", new DevComponents.DotNetBar.WizardPage() }, { "declarationItems", items } })
                    typeof(UCSendTaxFile).GetField(field.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(send, field.Value);
                timer.Tick += delegate
                {
                    FrmSendMsg_New msg = Application.OpenForms.OfType<FrmSendMsg_New>().FirstOrDefault();
                    // The timer keeps the text of the result window and closes it so the
                    // completion handler can return.
                    if (msg != null) { shown = msg.MSG; msg.Close(); }
                };
                timer.Start();
                typeof(UCSendTaxFile).GetMethod("backgroundWorker1_RunWorkerCompleted", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(send, new object[] { null, null });
            }

            // Each amount appears exactly once, so neither return's relief is listed under the
            // other.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(shown, "：100元"));
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(shown, "：200元"));
        }

        [Fact]
        public void Manager_ActionLeftOutOfThisVersion_AnswersWithItsMessage()
        {
            OpenManager();

            PageCalls("ClientAction", "wssb", sbxxid.ToString());

            Assert.Equal(new[] { "当前版本不提供此功能！" }, messages);
            Assert.Equal("11", new SBXXBLL().GetModel(sbxxid).BBZT);
        }
    }
}
