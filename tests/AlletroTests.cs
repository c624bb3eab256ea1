/*
 * Drives ALLETRO through its windows from one shared start. The Started fixture points the data
 * folder and SOAURL at a temporary folder and a local server on a free port, shows Frm_Load, and
 * pumps the message loop until App.Main is visible. Each test finds controls by name or through
 * reflection. It raises clicks with BeginInvoke, so a dialog's own modal loop runs inside Pump,
 * and it steps that dialog along from Pump's per-tick action. LogIn signs the shell in only when
 * Main is not signed in yet, so tests may run in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ALLETRO;
using ALLETRO.Controls;
using ALLETRO.Domain;
using ALLETRO.Lsbbcx;
using ALLETRO.Znsb;
using AxCELL50Lib;
using BelbeFen;
using Chromium.WebBrowser;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElvaBex.Common;
using milera.CWBBImport;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// ALLETRO (020, ABCCSZJ.exe) from its start: Frm_Load prepares the local store and the SOA token against the
    /// server stand-in (a free port, a copy of the sample records) and opens Frm_Main, whose buttons and menu open
    /// the service windows. Pages are not rendered; their calls into the program are made as the page makes them.
    /// </summary>
    [Collection("WinForms")]
    public class AlletroTests : IClassFixture<AlletroTests.Started>
    {
        /// <summary>
        /// Static, so the fixture (which points Facade.FileSavePath at it) and every test that
        /// looks for files under it share one folder for the whole class.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "alletro-" + Guid.NewGuid().ToString("N"));

        /// <summary>The program started once for the class; at the end its windows go and its data folder with them.</summary>
        public class Started : IDisposable
        {
            /// <summary>Answers the message boxes the windows open (OK).</summary>
            private readonly Timer answer = new Timer { Interval = 100 };
            /// <summary>
            /// Kept so Dispose can put the process-wide data folder back for the test classes that
            /// run later.
            /// </summary>
            private readonly string fileSavePath = Facade.FileSavePath;
            /// <summary>
            /// Read right after the first start, before any test calls LogIn;
            /// StartReachesTheMainWindowWithTheLocalStoreAndTheAccessToken asserts it.
            /// </summary>
            public readonly bool LoginShown;

            public Started()
            {
                // A Windows Forms timer ticks on the message loop, so it also runs inside Pump and
                // inside the nested loops of modal dialogs. Each tick confirms a Frm_Message
                // through its accept button and closes any form whose type is named
                // MessageBoxForm.
                answer.Tick += delegate
                {
                    // ToList copies the matching forms first, because clicking or closing a box
                    // changes Application.OpenForms while it is being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f is Frm_Message || f.GetType().Name == "MessageBoxForm")).ToList())
                    {
                        if (box is Frm_Message)
                            ((Button)box.AcceptButton).PerformClick();
                        else
                            box.Close();
                    }
                };
                // Started before Start, so boxes shown during start-up are answered too.
                answer.Start();
                // The data folder and the SOA address are set before Start, so that Frm_Load
                // builds the store and asks for the token against them.
                Facade.FileSavePath = Dir;
                Directory.CreateDirectory(Dir);
                // The server reads a copy of the sample records kept in the data folder.
                string records = TestServer.SampleRecords(Dir);
                int port = TestServer.FreePort();
                // The server is not kept in a field; the program reaches it only through
                // Config.SOAURL.
                new TaxServer.Server(port, records);
                Config.SOAURL = "http://127.0.0.1:" + port + "/";
                Start();
                // Checked once, at start-up, while no user has signed in.
                LoginShown = Application.OpenForms.OfType<ALLETRO.Frm_Login>().Any(f => f.Visible);
            }

            /// <summary>Starts the program as a new process would, with no user.</summary>
            public static void Start()
            {
                // Clearing the user and the store's connection string lets this run again after
                // ExitBacksUpTheEppDataOfTheUser has disposed the main window.
                Vars.UID = null;
                belbelix.DBUtility.SQLiteHelper.connectionString = string.Empty;
                new Frm_Load().Show();
                // Returns only once the new main window is visible, or fails after Pump's 60
                // seconds.
                Pump(() => App.Main != null && App.Main.Visible);
            }

            public void Dispose()
            {
                answer.Dispose();
                // Only forms from the program's assembly are disposed. The list is copied because
                // disposing a form removes it from OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(App).Assembly).ToList())
                {
                    f.Dispose();
                }
                // Cleared so that App.Main no longer refers to a disposed window.
                App.Main = null;
                Facade.FileSavePath = fileSavePath;
                // Releases the pooled SQLite connections, which would otherwise keep the store
                // files open.
                SQLiteConnection.ClearAllPools();
            }
        }

        private readonly Started started;

        public AlletroTests(Started started)
        {
            this.started = started;
        }

        /// <summary>Runs the message loop until done holds; act runs on each tick.</summary>
        private static void Pump(Func<bool> done, Action act = null)
        {
            // Polls done every 20 ms between DoEvents calls, so form events and the timer's act
            // both run on this thread. If done is still false after 60 seconds, the assert fails
            // the test with "timed out".
            using (Timer timer = new Timer { Interval = 100 })
            {
                if (act != null)
                {
                    // act runs only on timer ticks, every 100 ms, and not on every pass of the
                    // polling loop.
                    timer.Tick += delegate { act(); };
                }
                timer.Start();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (!done())
                {
                    Assert.True(DateTime.Now < end, "timed out");
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
        }

        /// <summary>Clicks the item once the message loop runs (a dialog it opens then runs inside Pump).</summary>
        private static void Click(BaseItem item)
        {
            // RaiseClick is the item's non-public click path, reached through reflection.
            // BeginInvoke posts it, so Click returns at once and the click runs at the next Pump;
            // any modal dialog it opens then nests its loop inside Pump.
            App.Main.BeginInvoke((Action)(() => typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null)));
        }

        private static BaseItem Menu(string name)
        {
            // Menu items are private fields of the main window's FormButtons control, looked up by
            // field name; some of these names are not ASCII, such as the backup item.
            return (BaseItem)typeof(ALLETRO.Controls.FormButtons).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(App.Main.formButtons1);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match. An unknown name leaves the array
            // empty, and indexing it throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>The main window's column of service buttons.</summary>
        private static ItemPanel Nav()
        {
            // The service column is the one ItemPanel with exactly 11 items, one for each window
            // type listed in EachServiceButtonOpensItsWindow. Single throws if no panel matches or
            // if several do.
            return Descendants(App.Main).OfType<ItemPanel>().Single(p => p.Items.Count == 11);
        }

        private static void LogIn()
        {
            // Returns early once the shell is signed in, so tests can call this in any order and
            // any number of times.
            if (App.Main.IsLogin())
            {
                return;
            }
            ALLETRO.Frm_Login login = Application.OpenForms.OfType<ALLETRO.Frm_Login>().Single();
            // Makes the login page's calls in its order: a user token of type 1, a login token of
            // type 2 for the sample taxpayer, then Success.
            // FixedAssetAndCustomsWindowsSignTheUserIntoTheirPages expects these same user,
            // taxpayer and login-token values back.
            JSObject loc = login.Browser.GlobalObject;
            loc.InvokeFunction("loc.SetToken", "u0000001", "1", "user-token");
            loc.InvokeFunction("loc.SetToken", "u0000001", "2", "login-token", "91430100SAMPLE0020");
            loc.InvokeFunction("loc.Success", "u0000001", "91430100SAMPLE0020", "", "", "gs01", "ds01", "standard", "N", "N");
        }

        [Fact]
        public void StartReachesTheMainWindowWithTheLocalStoreAndTheAccessToken()
        {
            // Frm_Load made the local store in the data folder set by the fixture.
            Assert.True(File.Exists(Path.Combine(Dir, "must.dll")));
            // RenvaNex's app database in the data folder; a missing file fails to open here.
            using (SQLiteConnection conn = new SQLiteConnection(milera.common.SQLiteHelperRenvaNex.connectionString.Replace("FailIfMissing=false", "FailIfMissing=true")))
            using (SQLiteCommand cmd = new SQLiteCommand("select count(*) from sqlite_master where name in ('Table_AppInfo','Table_NSRXX')", conn))
            {
                conn.Open();
                // SQLite's count(*) comes back as a long, hence 2L: one row for each of the two
                // tables.
                Assert.Equal(2L, cmd.ExecuteScalar());
            }
            Assert.False(string.IsNullOrEmpty(App.GetToken("", "0")));
            Assert.True(started.LoginShown);
        }

        [Fact]
        public void EachServiceButtonOpensItsWindow()
        {
            ItemPanel nav = Nav();
            // The windows in button order: nav.Items[i] must open windows[i], and the other tests
            // use indexes 2, 3, 4 and 6 of this order.
            Type[] windows = { typeof(ALLETRO.Bszx.Frm_Bszx), typeof(ALLETRO.Fxsm.Frm_Fxsm), typeof(ALLETRO.Gdzcjszj.Frm_Gdzcjszj),
                typeof(ALLETRO.CustomsVoucher.CustomsVoucherForm), typeof(Frm_Znsb_Loc), typeof(Frm_AYP), typeof(Frm_Lsbbcx),
                typeof(Ui.Screens.TaxLoanForm), typeof(Ui.Screens.Frm_YQKH), typeof(Frm_Znsb), typeof(Frm_Notice) };
            LogIn();
            for (int i = 0; i < windows.Length; i++)
            {
                Click(nav.Items[i]);
                // Waits for a visible form of exactly this type. The lambda reads i, and it does
                // so before the loop advances, because Pump returns first.
                Pump(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType() == windows[i] && f.Visible));
                // Every instance of the type is disposed, so neither the next button nor a later
                // test finds a window left open.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == windows[i]).ToList())
                {
                    f.Dispose();
                }
            }
        }

        [Fact]
        public void SettingsAreSavedAndShownAgain()
        {
            // saved is set before the save click, because a message box that the click opens runs
            // more ticks inside its modal loop; the flag keeps the form from being filled twice
            // and ends Pump.
            bool saved = false;
            Click(Menu("btn_set"));
            Pump(() => saved, () =>
            {
                // The settings window opens through the posted click, so each tick looks for it
                // until it is visible.
                Frm_Set set = Application.OpenForms.OfType<Frm_Set>().FirstOrDefault(f => f.Visible);
                if (set != null && !saved)
                {
                    Find<SwitchButton>(set, "Switch_Safe").Value = true;
                    Find<SwitchButton>(set, "Switch_Exit").Value = true;
                    Find<RadioButton>(set, "rad_browser_cef").Checked = true;
                    saved = true;
                    Find<ButtonX>(set, "buttonX1").PerformClick();
                }
            });
            Assert.Equal("1", App.Get("", "Safe-Mode"));
            Assert.Equal("1", App.Get("", "Close-Exit"));
            // Choosing the cef radio button is stored as Ds_Browser "2", while the two switches
            // are stored as "1".
            Assert.Equal("2", App.Get("", "Ds_Browser"));
            // A new Frm_Set reads the stored values when shown, so its switches show that the
            // saved values are read back.
            using (Frm_Set again = new Frm_Set())
            {
                again.Show();
                Assert.True(Find<SwitchButton>(again, "Switch_Safe").Value);
                Assert.True(Find<RadioButton>(again, "rad_browser_cef").Checked);
            }
        }

        [Fact]
        public void AValueWithAQuoteIsStoredAndReadAsGiven()
        {
            // The name and the value both hold an apostrophe. Get must return the value unchanged,
            // and the raw app_store row must hold the same text.
            App.Set("", "O'Brien", "it's");
            Assert.Equal("it's", App.Get("", "O'Brien"));
            Assert.Equal("it's", SOLMEREN.Tools.DataBase.ExecuteScalar<string>("select value from app_store where name='{0}'", "O'Brien"));
            // After Del, Get returns null for that name.
            App.Del("", "O'Brien");
            Assert.Null(App.Get("", "O'Brien"));
        }

        [Fact]
        public void BackupOfTheEppDataIsRestoredOverAChange()
        {
            // The EPP data files are made under apps/EPP next to the executable, each with known
            // text, so a restore can be seen.
            string epp = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "apps", "EPP");
            string[] files = { "Data/appdata.db", "Data/epaccount.db", "AppModules/GRSDS/Data/data.db", "AppModules/ITSKHD/Data/itskhd2019.db" };
            foreach (string f in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(epp, f)));
                File.WriteAllText(Path.Combine(epp, f), "before " + f);
            }
            try
            {
                LogIn();
                // step 0 clicks buttonX3, which adds one row to grid_backs. Step 1 waits for that
                // row, changes the first file, ticks the row and clicks buttonX1. Step 2 closes
                // the window. Ticks are skipped while the window is missing or a Frm_Message is
                // open, so each step waits until the previous step's message is answered.
                int step = 0;
                Click(Menu("自然人备份回复"));
                Pump(() => step == 3, () =>
                {
                    Frm_Backup backup = Application.OpenForms.OfType<Frm_Backup>().FirstOrDefault(f => f.Visible);
                    if (backup == null || Application.OpenForms.OfType<Frm_Message>().Any(f => f.Visible))
                    {
                        return;
                    }
                    DataGridView grid = Find<DataGridView>(backup, "grid_backs");
                    if (step == 0)
                    {
                        step = 1;
                        Find<ButtonX>(backup, "buttonX3").PerformClick();
                    }
                    else if (step == 1 && grid.Rows.Count == 1)
                    {
                        step = 2;
                        File.WriteAllText(Path.Combine(epp, files[0]), "changed");
                        grid.Rows[0].Cells[0].Value = true;
                        Find<ButtonX>(backup, "buttonX1").PerformClick();
                    }
                    else if (step == 2)
                    {
                        step = 3;
                        backup.Close();
                    }
                });
                // The changed file holds its "before" text again, so the restore wrote back what
                // the backup held.
                Assert.Equal("before " + files[0], File.ReadAllText(Path.Combine(epp, files[0])));
            }
            finally
            {
                // Removes the whole apps folder, so the next test that makes EPP files starts from
                // nothing.
                Directory.Delete(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "apps"), true);
            }
        }

        [Fact]
        public void FixedAssetAndCustomsWindowsSignTheUserIntoTheirPages()
        {
            LogIn();
            // Items 2 and 3 open the fixed-asset window and the customs window, in the order that
            // EachServiceButtonOpensItsWindow lists.
            foreach (int i in new[] { 2, 3 })
            {
                Click(Nav().Items[i]);
                Form window = null;
                // The assignment inside the lambda captures the window it found, so it can be used
                // after Pump returns.
                Pump(() => (window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f is ALLETRO.Gdzcjszj.Frm_Gdzcjszj || f is ALLETRO.CustomsVoucher.CustomsVoucherForm))) != null);
                using (window)
                {
                    // loc.JM returns two parts joined by '|'. Part 1 RSA-decrypts to "SER1"
                    // followed by the DES key. Part 0 then DES-decrypts with that key to the
                    // taxpayer, login token and user that LogIn set, joined by "----".
                    string[] pars = Descendants(window).OfType<CefBrowser>().Single().GlobalObject.InvokeFunction("loc.JM", "SER1").StringValue.Split('|');
                    string key = SOLMEREN.Tools.Safe.RSADecrypt(pars[1]).Substring("SER1".Length);
                    Assert.Equal("91430100SAMPLE0020----login-token----u0000001", SOLMEREN.Tools.Safe.DecryptDES(pars[0], key));
                }
            }
        }

        [Fact]
        public void ExitBacksUpTheEppDataOfTheUser()
        {
            string apps = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "apps");
            foreach (string f in new[] { "Data/appdata.db", "AppModules/GRSDS/Data/data.db", "AppModules/ITSKHD/Data/itskhd2019.db" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(apps, "EPP", f)));
                // Each file gets its relative path as its content; only their backup is checked.
                File.WriteAllText(Path.Combine(apps, "EPP", f), f);
            }
            try
            {
                LogIn();
                Click(Menu("btn_exit"));
                // Exit disposes the main window, so Pump waits for that rather than for a window
                // to close.
                Pump(() => App.Main.IsDisposed);
                // Exactly one file in the data folder's backup folder must match
                // solmeren-<user>-grsds- followed by 14 digits and .bak, here with the user
                // u0000001 from LogIn.
                Assert.Single(Directory.GetFiles(Path.Combine(Dir, "backup")), f => System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(f), @"^solmeren-u0000001-grsds-\d{14}\.bak$"));
            }
            finally
            {
                Directory.Delete(apps, true);
                // Starts the program again, so the tests that run later find a visible App.Main.
                // Start has cleared the user, so their LogIn signs in anew.
                Started.Start();
            }
        }

        [Fact]
        public void FinancialStatementImportOfTheFilingPageGoesThroughFrmImport()
        {
            // An .xls workbook with a balance-sheet title row and one data row, with its name in
            // column 0 and numbers in columns 1 and 2.
            HSSFWorkbook book = new HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("资产负债表");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("资产负债表");
            NPOI.SS.UserModel.IRow row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("货币资金");
            row.CreateCell(1).SetCellValue(1);
            row.CreateCell(2).SetCellValue(1200.5);
            string file = Path.Combine(Dir, "zcfzb.xls");
            using (FileStream stream = File.Create(file))
            {
                book.Write(stream);
            }
            // Item 4 opens Frm_Znsb_Loc, the window whose page then opens the filing page.
            Click(Nav().Items[4]);
            Pump(() => Application.OpenForms.OfType<Frm_Znsb_Loc>().Any(f => f.Visible));
            Frm_Znsb_Loc ays = Application.OpenForms.OfType<Frm_Znsb_Loc>().Single();
            ays.Browser.GlobalObject.InvokeFunction("znsb.openTb", "http://127.0.0.1/tb.html", "资产负债表");
            bool imported = false, closed = false;
            // On each tick, the first visible FrmImport is given the file and told to import.
            // Before that, while the filing page has no callback pending, the page asks for an
            // import with callback importDone. After the import dialog has gone, the callback must
            // still be recorded, and then the filing page is closed.
            Pump(() => closed, () =>
            {
                Frm_Znsb_Tb tb = Application.OpenForms.OfType<Frm_Znsb_Tb>().FirstOrDefault(f => f.Visible);
                FrmImport import = Application.OpenForms.OfType<FrmImport>().FirstOrDefault(f => f.Visible);
                if (import != null && !imported)
                {
                    imported = true;
                    import.Controls["txtFile"].Text = file;
                    ((Button)import.Controls["btnImport"]).PerformClick();
                }
                else if (tb != null && !imported && tb.ImportCWBBCallBack == "")
                {
                    tb.Browser.GlobalObject.InvokeFunction("znsb.importCWBB", "19804", "importDone");
                }
                else if (tb != null && imported && import == null)
                {
                    Assert.Equal("importDone", tb.ImportCWBBCallBack);
                    tb.Browser.GlobalObject.InvokeFunction("znsb.ForceClose");
                    tb.Close();
                    closed = true;
                }
            });
            // The window opened from the service button is disposed here, since the using blocks
            // do not cover it.
            ays.Dispose();
        }

        [Fact]
        public void AccountBalanceWorkbookInXlsxGivesEveryAccountUpToTheLastRow()
        {
            NPOI.XSSF.UserModel.XSSFWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("科目余额表");
            // A header row and two accounts; the rule maps columns 0 to 3 to the code, the name
            // and the two totals.
            string[][] rows = { new[] { "科目编码", "科目名称", "借方", "贷方" }, new[] { "1001", "库存现金", "10", "0" }, new[] { "1002", "银行存款", "20", "5" } };
            for (int i = 0; i < rows.Length; i++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(i);
                for (int j = 0; j < 4; j++)
                {
                    row.CreateCell(j).SetCellValue(rows[i][j]);
                }
            }
            string file = Path.Combine(Dir, "kmye.xlsx");
            using (FileStream stream = File.Create(file))
            {
                book.Write(stream);
            }
            // ParseExcel is not public, so it is created and called through reflection.
            object parse = Activator.CreateInstance(typeof(App).Assembly.GetType("ALLETRO.HSQJ.ParseExcel"));
            ALLETRO.HSQJ.ExcelInfo rule = new ALLETRO.HSQJ.ExcelInfo { codeCol = 0, nameCol = 1, jieTotalCol = 2, daiTotalCol = 3 };
            System.Collections.IDictionary accounts = (System.Collections.IDictionary)parse.GetType().GetMethod("GetDataDict").Invoke(parse, new object[] { file, rule });
            // Both accounts, up to row 2 (the last), come back as keys in sheet order, and the
            // header row gives no key.
            Assert.Equal(new[] { "1001", "1002" }, accounts.Keys.Cast<string>());
        }

        [Fact]
        public void DeclarationManagementShowsTheFiledReturnsViewer()
        {
            // Item 6 opens Frm_Lsbbcx; Pump waits until its viewer control is visible.
            Click(Nav().Items[6]);
            Pump(() => Application.OpenForms.OfType<Frm_Lsbbcx>().Any(f => Descendants(f).OfType<BelbeFenControl>().Any(c => c.Visible)));
            using (Frm_Lsbbcx lsbbcx = Application.OpenForms.OfType<Frm_Lsbbcx>().Single())
            {
                // The viewer reads filed returns from the data folder set up by the fixture, while
                // the browser in the same window stays hidden.
                Assert.Equal(Dir, Descendants(lsbbcx).OfType<BelbeFenControl>().Single().dirPath);
                Assert.False(Descendants(lsbbcx).OfType<CefBrowser>().Single().Visible);
            }
        }

        [Fact]
        public void ViewerPrintOfTypedPagesPassesOverAPageWithAMinus()
        {
            // The viewer's print dialog lets the minus key into its page box; "1-2" is no page number.
            using (AxCell cell = new AxCell())
            using (FrmPrint_New print = new FrmPrint_New(cell) { VisibleSheetInx = new[] { "0" } })
            {
                // A printer is added by hand so that a printer is selected; the specific-pages
                // option reads the typed page list "1,1-2".
                ComboBox printer = Find<ComboBox>(print, "cmbPrintName");
                printer.Items.Add("printer");
                printer.SelectedIndex = 0;
                Find<RadioButton>(print, "radZDDY").Checked = true;
                Find<TextBoxX>(print, "textBoxX1").Text = "1,1-2";
                // The print handler is called directly through reflection, with a null sender.
                // Even with the "1-2" entry it ends the dialog with OK.
                typeof(FrmPrint_New).GetMethod("btnDY_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(print, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, print.DialogResult);
            }
        }

        [Fact]
        public void ViewerQrCodeCarriesTheTaxpayerIdOfTheReturn()
        {
            // The viewer's list holds SBXX rows; no column of its grid shows their NSRSBH.
            System.Data.DataTable returns = new System.Data.DataTable();
            returns.Columns.Add("NSRSBH");
            returns.Columns.Add("SBXXID");
            returns.Rows.Add("91110000SAMPLE0001", "1");
            // A BindingContext lets the grid bind its DataSource without being placed on a form.
            using (BelbeFenControl viewer = new BelbeFenControl { BindingContext = new BindingContext() })
            {
                DataGridView grid = Find<DataGridView>(viewer, "dataGridViewX1");
                // With no generated columns, the grid shows no NSRSBH column; FrmReport_New must
                // still take the value from the row's bound data.
                grid.AutoGenerateColumns = false;
                grid.DataSource = returns;
                using (FrmReport_New report = new FrmReport_New(grid.Rows[0], Dir))
                {
                    Assert.Equal("91110000SAMPLE0001", typeof(FrmReport_New).GetField("NSRSBH", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report));
                }
            }
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Depth first: each child comes back before its own descendants, then the next child
            // follows.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                {
                    yield return d;
                }
            }
        }
    }
}
