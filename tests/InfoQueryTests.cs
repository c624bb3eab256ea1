/*
 * Drives the 信息查询 window against a per-test SQLite database and a local folder used as the online
 * query site. The constructor points the static connection string at a taxpayer database in a
 * temporary folder, sets the global taxpayer identity, and sets NetWorkURL_New to a file URI. Two
 * tests insert declarations and feedback rows directly, then use FirstResultOfTheLocalQuery to run
 * the local query and read what the result window shows. The third writes HTML pages into the site
 * folder and calls the Chromium panel's print function. Dispose clears SQLite pools and removes
 * the folder and any log folder for this taxpayer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using Chromium.WebBrowser;
using DevComponents.DotNetBar;
using milera.common;
using milera.infoquery;
using milera.infoquery.UserControls;
using milera.print;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The information query window that the main window opens from 信息查询 (FrmProcessResultQuery_New): the
    /// declarations of a period and the feedback stored for one (UserControlSbcx, FrmProcessResultTwo_New),
    /// and a feedback page of the online query printed through milera.print.
    /// </summary>
    [Collection("WinForms")]
    public class InfoQueryTests : IDisposable
    {
        private const string Nsrsbh = "91430100INFO0063";
        /// <summary>
        /// The GUID keeps each test's database and site folder apart.
        /// </summary>
        private readonly string renvaNex = Path.Combine(Path.GetTempPath(), "infoquery-" + Guid.NewGuid().ToString("N"));
        private readonly string site;

        public InfoQueryTests()
        {
            // The connection string is static and shared with every BLL call the window makes, so
            // it is set before any form opens.
            SQLiteHelper.connectionString = string.Format(
                "Data Source={0};Password=\"YOUR_DB_PASSWORD\";Pooling=true;FailIfMissing=false;Read Only=false",
                DataFileHelper.GetDataFilePath(Nsrsbh, renvaNex));
            GlobalValue.NSRSBH = Nsrsbh;
            GlobalValue.NSRMC = "长沙测试商贸有限公司";
            GlobalValue.RenvaNex = renvaNex;
            GlobalValue.SysVersion = "10";
            // The online query pages of the tax bureau, served from a folder of this machine.
            site = Path.Combine(renvaNex, "site");
            Directory.CreateDirectory(site);
            GlobalValue.NetWorkURL_New = new Uri(site).AbsoluteUri;
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(renvaNex, true);
            // The log folder sits under the program's startup path, outside renvaNex, so it is
            // removed separately. Exists is checked because not every test writes it.
            string log = Path.Combine(Path.Combine(Application.StartupPath, "Log"), Nsrsbh);
            if (Directory.Exists(log))
                Directory.Delete(log, true);
        }

        /// <summary>
        /// Looks up public or non-public instance fields. An unknown name makes GetField return
        /// null, which throws NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Inserts a submitted small-scale VAT declaration with tax 1200.5, serial LSH0001 and
        /// print code DY0001. The period and SBJSZT come from the caller, and the new id is
        /// returned as max(SBXXID).
        /// </summary>
        private static int NewDeclaration(string ssqq, string ssqz, string sbjszt)
        {
            SQLiteHelper.ExecuteSql(string.Format("insert into SBXX(NSRSBH,SZ,SBZLCODE,SBZLMC,SSQQ,SSQZ,SSQLX,SBSE,BBZT,SBJSZT,SBFSSJ,SBLSH,DYMM,FileName) values('{0}','增值税','10102','增值税纳税申报表（小规模纳税人适用）','{1}','{2}',1,1200.5,'2','{3}','2024-04-10 09:00:00','LSH0001','DY0001','SB_10102_20240101_20240331_{0}.zip')", Nsrsbh, ssqq, ssqz, sbjszt));
            return Convert.ToInt32(SQLiteHelper.ExecuteScalar("select max(SBXXID) from SBXX"));
        }

        /// <summary>
        /// Opens 信息查询, runs the local query over the first half of 2024, lets <paramref name="listed"/> check the list,
        /// and opens 查看结果 on its first row; <paramref name="read"/> takes what the result window shows.
        /// </summary>
        private static Dictionary<string, string> FirstResultOfTheLocalQuery(Action<DataGridView> listed, Func<AxCell, Dictionary<string, string>> read)
        {
            // This stays null unless a timer tick found the result window; the tests assert
            // NotNull on it.
            Dictionary<string, string> result = null;
            using (FrmProcessResultQuery_New frm = new FrmProcessResultQuery_New())
            {
                frm.Show();
                // The online query page is not there, so the window falls back to the local query.
                PanelEx body = Field<PanelEx>(frm, "bodypanel");
                // The window adds the local query control only after deciding to fall back, so the
                // test waits for it before reaching into it.
                MessageLoop.RunUntil(() => body.Controls.OfType<UserControlSbcx>().Any());
                UserControlSbcx sbcx = body.Controls.OfType<UserControlSbcx>().Single();
                Field<DateTimePicker>(sbcx, "dtpSSQQ").Value = new DateTime(2024, 1, 1);
                Field<DateTimePicker>(sbcx, "dtpSSQZ").Value = new DateTime(2024, 6, 30);
                // The query covers 2024-01-01 to 2024-06-30, so a declaration for the last quarter
                // of 2023 is left out.
                Field<Button>(sbcx, "btnQuery").PerformClick();
                DataGridView grid = Field<DataGridView>(sbcx, "dgvList");
                listed(grid);

                // The ticks run on the UI thread while the result window is up. The result != null
                // check makes only the first tick read the cells and close the window, and the
                // timer is disposed when btnResult's handler returns.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += delegate
                    {
                        FrmProcessResultTwo_New shown = Application.OpenForms.OfType<FrmProcessResultTwo_New>().FirstOrDefault();
                        if (shown == null || result != null)
                            return;
                        result = read(Field<AxCell>(shown, "axCell1"));
                        shown.Close();
                    };
                    timer.Start();
                    // The current cell is set to the first row so btnResult acts on that
                    // declaration.
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Field<Button>(sbcx, "btnResult").PerformClick();
                }
            }
            // Null if no result window appeared before the handler returned.
            return result;
        }

        [Fact]
        public void DeclarationFeedbackOfAPeriodIsShown()
        {
            // Only this declaration falls in the queried half-year; the 2023 one is there to be
            // excluded.
            int id = NewDeclaration("2024年01月01日", "2024年03月31日", "4");
            NewDeclaration("2023年10月01日", "2023年12月31日", "4");
            // The declaration receipt as the feedback query stores it (the period as in the reply's file name).
            new SBCLBLL().Add(new SBCL
            {
                SBXXID = id, NSRSBH = Nsrsbh, NSRMC = "长沙测试商贸有限公司", SZ = "增值税", SBZL = "10102", SBBZLMC = "增值税纳税申报表（小规模纳税人适用）",
                SSQQ = "20240101", SSQZ = "20240331", SBSE = 1200.5m, HZLX = "SBHZ", SBCS = 1,
                SBFSSJ = "2024-04-10 09:00:00", SBCLSJ = "2024-04-10 09:05:00", FKXX = "申报成功"
            }, null);

            Dictionary<string, string> result = FirstResultOfTheLocalQuery(grid =>
            {
                // The one row shows the declaration's start date and, in col_ZT, the receipt's
                // FKXX.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("2024年01月01日", grid.Rows[0].Cells["col_SSQQ"].Value);
                Assert.Equal("申报成功", grid.Rows[0].Cells["col_ZT"].Value);
            }, cell => new Dictionary<string, string>
            {
                { "sheet", cell.GetSheetLabel(cell.GetCurSheet()) }, { "nsrsbh", cell.GetCellString(3, 3, 0) },
                { "ssq", cell.GetCellString(3, 7, 0) }, { "jg", cell.GetCellString(3, 11, 0) }, { "fkxx", cell.GetCellString(3, 12, 0) },
                { "lsh", cell.GetCellString(7, 3, 1) }, { "dymm", cell.GetCellString(7, 4, 1) },
                { "receipt", cell.IsSheetVisible(1).ToString() }, { "void", cell.IsSheetVisible(2).ToString() }
            });

            Assert.NotNull(result);
            Assert.Equal("申报处理结果", result["sheet"]);
            Assert.Equal(Nsrsbh, result["nsrsbh"]);
            // SSQQ and SSQZ were stored as 20240101 and 20240331 and are shown as 2024-01-01 至
            // 2024-03-31.
            Assert.Equal("2024-01-01 至 2024-03-31", result["ssq"]);
            Assert.Equal("成功", result["jg"]);
            Assert.Equal("申报成功", result["fkxx"]);
            Assert.Equal("申报流水号：LSH0001", result["lsh"]);
            Assert.Equal("打印密码：DY0001", result["dymm"]);
            // Sheet 1, the receipt, is visible and sheet 2 is hidden.
            Assert.Equal("True", result["receipt"]);
            Assert.Equal("False", result["void"]);
        }

        [Fact]
        public void AFailedDeductionWithoutAReceiptIsShown()
        {
            // SBJSZT "17" is used here, and only a deduction record is stored, with no receipt.
            int id = NewDeclaration("2024年01月01日", "2024年03月31日", "17");
            // Only the failed deduction is stored for the declaration, as GetKKFK keeps it (ZJE the declaration's tax).
            new KKCLBLL().Add(new KKCL
            {
                SBXXID = id, NSRSBH = Nsrsbh, NSRMC = "长沙测试商贸有限公司", SZ = "增值税", SBZL = "10102", SBZLMC = "增值税纳税申报表（小规模纳税人适用）",
                SSQQ = "20240101", SSQZ = "20240331", HZLX = "KKFK", FileName = "KK_1.xml", ZJE = 1200.5m, WJJE = 1200.5m,
                KKFSSJ = "2024-04-11 09:00:00", KKCLSJ = "2024-04-11 09:01:00", FKXX = "账户余额不足"
            }, null);

            // The list is not checked here; the reader takes cells from sheet 4.
            Dictionary<string, string> result = FirstResultOfTheLocalQuery(grid => { }, cell => new Dictionary<string, string>
            {
                { "sheet", cell.GetSheetLabel(cell.GetCurSheet()) }, { "se", cell.GetCellString(3, 11, 4) },
                { "wj", cell.GetCellString(3, 14, 4) }, { "jg", cell.GetCellString(3, 17, 4) }
            });

            Assert.NotNull(result);
            // With only a deduction stored, the window opens on the tax collection sheet instead
            // of the declaration sheet.
            Assert.Equal("税款征收结果", result["sheet"]);
            // ZJE and WJJE of 1200.5 are shown with two decimals as 1200.50.
            Assert.Equal("1200.50", result["se"]);
            Assert.Equal("1200.50", result["wj"]);
            Assert.Equal("失败", result["jg"]);
        }

        [Fact]
        public void FeedbackPageOfTheOnlineQueryIsPrinted()
        {
            // The pages go in the folder the window opens beneath its site root.
            string common = Path.Combine(site, "bbcxnew", "wssb", "bbcx", "common");
            Directory.CreateDirectory(common);
            // logintoken.html is the page the Chromium panel loads first; the test waits for it
            // before moving to bbcx.html.
            File.WriteAllText(Path.Combine(common, "logintoken.html"), "<html><head><title>申报查询</title></head><body></body></html>");
            // bbcx.html holds a named layer iframe that loads sbjg.html, whose div id sbjg is the
            // one passed to ReportPrint.
            File.WriteAllText(Path.Combine(common, "bbcx.html"),
                "<html><head><title>申报查询</title></head><body>\n<iframe name=\"layui-layer-iframe1\" src=\"sbjg.html\"></iframe>\n</body></html>");
            File.WriteAllText(Path.Combine(common, "sbjg.html"),
                "<html><body>\n<div id=\"sbjg\" class=\"report\">\n<table><tr><td>申报结果</td><td>申报成功</td></tr></table>\n</div>\n</body></html>");

            List<string> shown = new List<string>();
            using (FrmProcessResultQuery_New frm = new FrmProcessResultQuery_New())
            {
                frm.Show();
                PanelEx body = Field<PanelEx>(frm, "bodypanel");
                // The online page exists now, so the window shows the Chromium control instead of
                // the local query.
                MessageLoop.RunUntil(() => body.Controls.OfType<UserControlSbcx_CefWeb>().Any());
                ChromiumWebBrowser browser = Field<ChromiumWebBrowser>(body.Controls.OfType<UserControlSbcx_CefWeb>().Single(), "chromiumWebBrowser1");
                MessageLoop.RunUntil(() => browser.Browser.HasDocument);
                // The login page submits itself and the query page comes up with the feedback in a layer.
                browser.LoadUrl(new Uri(Path.Combine(common, "bbcx.html")).AbsoluteUri);
                // The browser counts as ready for printing once it becomes visible after the query
                // page loads.
                MessageLoop.RunUntil(() => browser.Visible);

                // The print window's progress runs by itself; the print dialog is answered with OK.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    // Every visible form except the progress window and the query window itself is
                    // recorded by type name, then answered with its AcceptButton or closed.
                    timer.Tick += delegate
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (form is FrmPross || form == frm || !form.Visible)
                                continue;
                            shown.Add(form.GetType().FullName);
                            if (form.AcceptButton != null)
                                form.AcceptButton.PerformClick();
                            else
                                form.Close();
                        }
                    };
                    timer.Start();
                    // ReportPrint is called the same way the page script would call it, with the
                    // report's element id as the first part of its first argument.
                    browser.GlobalObject.InvokeFunction("external.ReportPrint", "sbjg:210:297", "print.css");
                    // Waits until at least one dialog has been seen and answered.
                    MessageLoop.RunUntil(() => shown.Count > 0);
                }
            }

            // The printed HTML is saved as ReportPrint\html\sbjg.html, named after the element id.
            string html = File.ReadAllText(Path.Combine(renvaNex, "ReportPrint", "html", "sbjg.html"));
            Assert.Contains("<td>申报成功</td>", html);
            // Besides the table, the saved HTML carries border-collapse styling.
            Assert.Contains("border-collapse", html);
            // The PDF is written to ReportPrint\print under the same name.
            Assert.True(File.Exists(Path.Combine(renvaNex, "ReportPrint", "print", "sbjg.pdf")));
            // Only the print dialog appeared, and it shows up as the CommonDialog's internal form
            // type.
            Assert.Equal(new[] { "System.Windows.Forms.CommonDialog+DialogForm" }, shown);
        }
    }
}
