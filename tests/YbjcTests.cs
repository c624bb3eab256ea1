using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using DevComponents.DotNetBar;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using milera.declare;
using Tax.Declarations;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The report editor's invoice-data import (一表集成) of the VAT return 10104: the editor opens the month's declaration
    /// from the taxpayer database made the program's way, its button asks the tax bureau stand-in (stubs/TaxServer, a
    /// copy of the sample records with this taxpayer's invoices, on a free port) and writes the report into the sheets.
    /// </summary>
    [Collection("WinForms")]
    public class YbjcTests : PluginTest
    {
        private const string Nsrsbh = "91110000YBJC0001";
        private readonly DateTime period = DateTime.Today.AddMonths(-1);
        private readonly string records;
        private TaxServer.Server server;
        private FrmReportEdit_New editor;

        public YbjcTests() : base(Nsrsbh, "一表集成测试有限公司", null, Nsrsbh)
        {
            new NSRXXBLL().Add(new NSRXX { NSRSBH = Nsrsbh, NSRMC = GlobalValue.NSRMC, FDDBRMC = "李四", ZCDZ = "测试市工业路1号", YYDZ = "测试市工业路1号", DHHM = "010-00000001", TSYHLX = "00" });
            new NSRXXGSBLL().Add(new NSRXXGS { NSRSBH = Nsrsbh, SSHY = "2641", SSHY_MC = "涂料制造", QYDJZCL_MC = "其他有限责任公司", ZGSWJG = "11100000000", ZGSWJG_MC = "测试市税务局第一税务所" });
            records = TestServer.SampleRecords(renvaNex);
        }

        public override void Dispose()
        {
            if (editor != null)
                editor.Dispose();
            if (server != null)
                server.Dispose();
            base.Dispose();
        }

        /// <summary>The stand-in on a free port with the given invoices of this taxpayer (FX, FPLX, day, LB, SL, JE, SE), and the editor's service address pointed at it.</summary>
        private void Serve(params string[][] invoices)
        {
            TaxServer.Records kept = new TaxServer.Records(records);
            foreach (string[] i in invoices)
                kept.Add("FP", "NSRSBH", Nsrsbh, "FX", i[0], "FPLX", i[1], "RQ", i[2], "LB", i[3], "SL", i[4], "JE", i[5], "SE", i[6]);
            kept.Save();
            int port = TestServer.FreePort();
            server = new TaxServer.Server(port, records);
            typeof(FrmReportEdit_New).GetField("YBJCBaseUrl", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "http://127.0.0.1:" + port + "/");
        }

        /// <summary>A day of the filing period (the month before today) as the invoice rows keep it.</summary>
        private string Day(int day)
        {
            return new DateTime(period.Year, period.Month, day).ToString("yyyy-MM-dd");
        }

        /// <summary>The download's month declaration of 10104 and its assessment, opened in the editor as the manager does.</summary>
        private AxCell OpenEditor()
        {
            T_HDXXSBZL item = new T_HDXXSBZL
            {
                SBZLCODE = "10104", SBZLMC = "增值税纳税申报表（一般纳税人适用）", HDFS = "0", ZSXMBM = "10101", ZSXMMC = "增值税",
                WSXXS = new[] { Wsxx("NSRLX", "01"), Wsxx("HYMXDM", "2641"), Wsxx("HYMXMC", "2641--涂料制造"), Wsxx("HDXXZTBZ", "0") },
                ZSPMS = new[] { new T_HDXXSBZLZSPM { SMMC = "增值税", PMMC = "货物", SL = 0.16, SLLX = "01" } },
                LSXXS = new[] { new T_HDXXSBZLLSXX { CODE = "ZZSZYFP_GDZCJXSELJ", VALUE = "0" } }
            };
            StoreAssessment(new T_HDXX { SSSQ = period.ToString("yyyyMM"), SBZL = new[] { item } });
            string ssqq = period.ToString("yyyy年MM月01日"), ssqz = new DateTime(period.Year, period.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy年MM月dd日");
            int id = NewDeclaration("10104", "增值税纳税申报表（一般纳税人适用）", ssqq, ssqz, 1, null, "增值税");
            editor = new FrmReportEdit_New();
            editor.DeclarationId = id;
            editor.LoadDate(true, ssqq, ssqz);
            return (AxCell)editor.Controls.Find("axCell1", true)[0];
        }

        /// <summary>Clicks 一表集成 as a user does; the progress window runs the import, the message boxes it shows are answered and their texts given back.</summary>
        private List<string> Import()
        {
            ButtonItem button = (ButtonItem)typeof(FrmReportEdit_New).GetField("Btn_YBJC", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            Assert.True(button.Visible && button.Enabled);
            return Answered(() => typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, null));
        }

        /// <summary>What the import does with the return the service gave (its last step, on the window's thread), the message boxes answered and their texts given back.</summary>
        private List<string> Fill(VatDeclaration data)
        {
            typeof(FrmReportEdit_New).GetField("HasYbjcData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(editor, true);
            typeof(FrmReportEdit_New).GetField("zzsData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(editor, data);
            return Answered(() => typeof(FrmReportEdit_New).GetMethod("Process_WorkCompleted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty }));
        }

        /// <summary>Runs the action while the message boxes it shows are answered, and gives back their texts.</summary>
        private static List<string> Answered(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !(f is FrmProgressLoad)).ToList())
                    {
                        shown.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        [Fact]
        public void ImportFillsTheSheetsWithTheSumsOfTheMonthsInvoices()
        {
            Serve(
                new[] { "XS", "01", Day(3), "货物", "0.16", "100000", "16000" },
                new[] { "XS", "01", Day(9), "劳务", "0.16", "10000", "1600" },
                new[] { "XS", "04", Day(9), "货物", "0.16", "2000", "320" },
                new[] { "XS", "01", Day(20), "货物", "0.10", "30000", "3000" },
                new[] { "JX", "01", Day(5), "货物", "0.16", "60000", "9600" },
                new[] { "JX", "01", Day(28), "服务", "0.10", "3000", "300" },
                // Not counted: an ordinary input invoice, and invoices of this month (the next period).
                new[] { "JX", "04", Day(5), "服务", "0.06", "500", "30" },
                new[] { "XS", "01", DateTime.Today.ToString("yyyy-MM-01"), "货物", "0.16", "7000", "1120" },
                new[] { "JX", "01", DateTime.Today.ToString("yyyy-MM-01"), "货物", "0.16", "5000", "800" });
            AxCell cell = OpenEditor();

            Assert.Equal(new[] { "获取一表集成数据成功，请检查获取数据是否正确，如数据有误请手工修改！" }, Import());

            // Schedule one: 16% goods and labour on line 1 (special invoices, other invoices, the totals), 10% goods on line 3.
            Assert.Equal(new double[] { 110000, 17600, 2000, 320, 112000, 17920 }, new[] { 6, 7, 8, 9, 14, 15 }.Select(c => cell.GetCellDouble(c, 8, 1)));
            Assert.Equal(new double[] { 30000, 3000 }, new[] { 6, 7 }.Select(c => cell.GetCellDouble(c, 11, 1)));
            // Schedule two, line 2: the special input invoices certified in the month (count, amount, tax).
            Assert.Equal(new double[] { 2, 63000, 9900 }, new[] { 4, 6, 8 }.Select(c => cell.GetCellDouble(c, 8, 2)));
            // The main table, general items of the month and of the year (no earlier invoices this year): lines 1, 2, 3, 11, 12.
            foreach (int col in new[] { 19, 26 })
                Assert.Equal(new double[] { 142000, 132000, 10000, 20920, 9900 }, new[] { 10, 11, 12, 20, 21 }.Select(r => cell.GetCellDouble(col, r, 0)));
            Assert.Equal(11020, cell.GetCellDouble(19, 43, 0));
        }

        [Fact]
        public void ATaxpayerWithoutInvoicesInTheMonthGetsNoDataAndTheSheetsStayAsTheyWere()
        {
            Serve(new[] { "XS", "01", DateTime.Today.ToString("yyyy-MM-01"), "货物", "0.16", "7000", "1120" });
            AxCell cell = OpenEditor();

            Assert.Equal(new[] { "未查询到一表集成系统数据，请稍候重试或手工填写申报数据！" }, Import());
            Assert.Equal(0, cell.GetCellDouble(6, 8, 1));
            Assert.Equal(0, cell.GetCellDouble(19, 10, 0));
        }

        [Fact]
        public void DetailsBeyondTheTemplatesRowsEachTakeARowOfTheirOwn()
        {
            AxCell cell = OpenEditor();
            string[] names = Enumerable.Range(1, 9).Select(i => "项目" + i).ToArray();
            VatDeclaration data = new VatDeclaration
            {
                // The template has 6 rows for the reduction items, 6 for the exemption items and 7 for the prepayment details.
                TaxExemptions = new zzsjmssbmxb
                {
                    zzsjmssbmxbjsxmGrid = new zzsjmssbmxbjsxmGrid { zzsjmssbmxbjsxmGridlbVO = names.Select(n => new zzsjmssbmxbjsxmGridlbVO { hmc = "J" + n, bqfse = 100 }).ToArray() },
                    zzsjmssbmxbmsxmGrid = new zzsjmssbmxbmsxmGrid { zzsjmssbmxbmsxmGridlbVO = names.Select(n => new zzsjmssbmxbmsxmGridlbVO { hmc = "M" + n, mse = 10 }).ToArray() }
                },
                PrepaymentCollections = new PrepaymentDetailReport { Details = new PrepaymentDetailGrid { ygzsffxcsmxbGridlbVO = names.Select(n => new PrepaymentDetailLine { ProjectName = "P" + n, SalesExclTax = 1000 }).ToArray() } }
            };

            Assert.Equal(new[] { "获取一表集成数据成功，请检查获取数据是否正确，如数据有误请手工修改！" }, Fill(data));
            // Each item on its own row of the area, in order after the rows the editor filled, and an empty row last.
            foreach (var area in new[] { Tuple.Create("10104_24_1", "J"), Tuple.Create("10104_24_2", "M"), Tuple.Create("A10104_33_1", "P") })
            {
                int col1 = 0, row1 = 0, col2 = 0, row2 = 0, sheet = 0;
                Assert.True(cell.GetAreaVar(area.Item1, ref col1, ref row1, ref col2, ref row2, ref sheet));
                Assert.Equal(names.Select(n => area.Item2 + n).Concat(new[] { "" }), Enumerable.Range(row2 - 9, 10).Select(r => cell.GetCellString(1, r, sheet)));
            }
            // A return the sheets cannot take (an item without its name) is reported, not passed over in silence.
            data.TaxExemptions.zzsjmssbmxbjsxmGrid.zzsjmssbmxbjsxmGridlbVO[0].hmc = null;
            Assert.Equal(new NullReferenceException().Message.TrimEnd('.'), Assert.Single(Fill(data)).TrimEnd('.'));
        }

        [Fact]
        public void SupplementarySettingsOfAnIndustryWithoutDetailsSave()
        {
            // The industry 72 has no detail rows (DM_HYMX), so its detail cell is cleared and locked when it is chosen.
            SQLiteHelper.ExecuteNonQuery("insert into DM_HY(hydl_dm,hy_mc,XYBZ) values('26','化学原料和化学制品制造业','Y'),('72','商务服务业','Y')");
            int id = NewDeclaration("10104_BCSB", "增值税纳税申报表（一般纳税人适用）", period.ToString("yyyy-MM-01"), period.ToString("yyyy-MM-") + DateTime.DaysInMonth(period.Year, period.Month), 1);
            FrmBCSBConfig form = new FrmBCSBConfig(new SBXXBLL().GetModel(id));
            forms.Add(form);
            form.Show();
            AxCell cell = (AxCell)form.Controls.Find("cellHdxxGS", true)[0];
            foreach (var choice in new[] { Tuple.Create(4, "72--商务服务业"), Tuple.Create(6, "纯应税货物纳税人") })
            {
                cell.StartEdit(2, choice.Item1);
                ComboBox dropper = cell.Controls.OfType<ComboBox>().Single(c => c.Visible);
                dropper.SelectedIndex = dropper.Items.IndexOf(choice.Item2);
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dropper, new object[] { EventArgs.Empty });
            }

            Assert.Empty(Answered(() => ((Button)form.Controls.Find("button1", true)[0]).PerformClick()));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Contains("NSRLX:01", new SBXXBLL().GetModel(id).BBTXCS);
        }
    }
}
