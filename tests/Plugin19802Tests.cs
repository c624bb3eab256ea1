using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.declare;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 19802 (banking-industry statements: balance sheet and income statement) as 011's report
    /// editor drives it: a ReportOperationContext over an AxCell in a form, the template from the plug-in's resource,
    /// the declarations (SBXX) in the taxpayer database made the program's way; the statement files as the statement
    /// software writes them.
    /// </summary>
    [Collection("WinForms")]
    public class Plugin19802Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG9802";
        private const string Nsrmc = "测试商业银行股份有限公司";

        public Plugin19802Tests() : base(Nsrsbh, Nsrmc, "19802")
        {
            setsSbxx = true;
        }

        /// <summary>A declaration as the download leaves it: monthly (SSQLX 1) or annual (3), not filled in.</summary>
        private int NewDeclaration(DateTime start, DateTime end, int ssqlx)
        {
            return NewDeclaration("19802", "银行业财务报表", start.ToString("yyyy年MM月dd日"), end.ToString("yyyy年MM月dd日"), ssqlx, null, "财务报表");
        }

        private int NewMonth(int year, int month)
        {
            DateTime start = new DateTime(year, month, 1);
            return NewDeclaration(start, start.AddMonths(1).AddDays(-1), 1);
        }

        /// <summary>Opening and closing balances on the balance sheet, this month's figures on the income statement.</summary>
        private static void Fill(AxCell cell)
        {
            Put(cell, 0, 4, 6, "1000");   // 现金及银行存款, opening
            Put(cell, 0, 5, 6, "2000");   // closing
            Put(cell, 0, 5, 13, "500");   // 短期贷款, closing
            Put(cell, 0, 8, 6, "800");    // 短期存款, opening
            Put(cell, 0, 10, 6, "1500");  // closing
            Put(cell, 0, 10, 46, "1000"); // 实收资本, closing
            Put(cell, 1, 4, 6, "300");    // 利息收入
            Put(cell, 1, 4, 15, "100");   // 利息支出
            Put(cell, 1, 4, 28, "50");    // 所得税
        }

        private static XElement Item(XDocument xml, string code)
        {
            return xml.Descendants().Single(x => x.Name.LocalName == "mxxx" && x.Elements().First().Value == code);
        }

        private static double Value(XElement item, string name)
        {
            return double.Parse(item.Elements().Single(x => x.Name.LocalName == name).Value);
        }

        /// <summary>
        /// A balance sheet as the statement software writes it (YHYZCFZB_...), with items of line number, opening and
        /// closing balance, or an income statement (YHYSYB_...) with this month and the year to date in line order.
        /// </summary>
        private static string WriteStatement(string folder, string kind, string nsrsbh, string nsrmc, string start, string end, params double[][] items)
        {
            string name = Path.Combine(folder, string.Format("{0}_{1}_{2}_{3}_V10.xml", kind, start, end, nsrsbh));
            bool balance = kind == "YHYZCFZB";
            XElement list = new XElement("SB_" + kind, new XAttribute("COUNT", items.Length), items.Select(i => balance
                ? new XElement("ITEM", new XElement("FBLC", i[0]), new XElement("NCS", i[1]), new XElement("QMS", i[2]))
                : new XElement("ITEM", new XElement("BYS", i[0]), new XElement("BNLJ", i[1]))));
            XElement schema = new XElement("SCHEMA",
                new XElement("HEAD", new XElement("NSRSBH", nsrsbh), new XElement("SSSQ_Q", start), new XElement("SSSQ_Z", end),
                    new XElement("TBRQ", "20241205"), new XElement("BZDW", nsrmc), new XElement("DWFZR", "张行长"),
                    new XElement("FH", "李复核"), new XElement("CKFZR", "赵会计"), new XElement("ZB", "钱制表")),
                new XElement("BODY", list));
            File.WriteAllBytes(name, Encoding.GetEncoding("GBK").GetBytes("<?xml version=\"1.0\" encoding=\"GBK\"?>" + schema));
            return name;
        }

        /// <summary>The income statement's 25 lines: this month i+1, the year to date 10 times that.</summary>
        private static double[][] IncomeLines()
        {
            return Enumerable.Range(1, 25).Select(i => new double[] { i, 10 * i }).ToArray();
        }

        /// <summary>
        /// Clicks an import of the editor, answers its file dialog with the folder or zip file given (and keeps the
        /// files it lists), and answers the message boxes that follow (their texts are kept).
        /// </summary>
        private List<string> ClickImport(FrmReportEdit_New editor, string handler, string source, List<string> messages)
        {
            List<string> listed = new List<string>();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        FrmImportCWBB_New files = form as FrmImportCWBB_New;
                        if (files != null)
                        {
                            files.Controls.Find("txtDoc", true)[0].Text = source;
                            typeof(FrmImportCWBB_New).GetMethod("btnSelDoc_Click", flags).Invoke(files, new object[] { null, null });
                            DataGridView grid = (DataGridView)files.Controls.Find("dtGvFiles", true)[0];
                            listed.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
                            typeof(FrmImportCWBB_New).GetMethod("btnOK_Click", flags).Invoke(files, new object[] { null, null });
                            continue;
                        }
                        FieldInfo text = form.GetType().GetField("msgbox_text", flags);
                        messages.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                        form.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                typeof(FrmReportEdit_New).GetMethod(handler, flags).Invoke(editor, new object[] { null, EventArgs.Empty });
            }
            return listed;
        }

        private FrmReportEdit_New OpenEditor(int id)
        {
            FrmReportEdit_New editor = new FrmReportEdit_New { DeclarationId = id };
            forms.Add(editor);
            editor.LoadDate(true, "", "");
            editor.Show();
            return editor;
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void FiguresAreTotalledValidatedSavedAndReopened()
        {
            int id = NewMonth(2024, 11);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // Both sheets take the taxpayer and the period.
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 2, 0));
            Assert.Equal(Nsrmc, cell.GetCellString(2, 3, 1));
            Assert.Equal("2024-11-01", cell.GetCellString(8, 2, 0));
            Assert.Equal("2024-11-30", cell.GetCellString(10, 2, 0));
            Assert.Equal("2024-11-30", cell.GetCellString(9, 2, 1));

            Fill(cell);
            Assert.Equal(2500, cell.GetCellDouble(5, 26, 0));   // 流动资产合计
            Assert.Equal(2500, cell.GetCellDouble(5, 54, 0));   // 资产总计
            Assert.Equal(2500, cell.GetCellDouble(10, 54, 0));  // 负债及所有者权益总计
            Assert.Equal(150, cell.GetCellDouble(4, 29, 1));    // 净利润
            Assert.Equal(300, cell.GetCellDouble(6, 6, 1));     // the year to date of January's figure

            // The form has no rules of its own: validation passes with no message and the save keeps both sheets.
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.Empty(valst);
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal("1", saved.CELLVERSION);
            XDocument balance = Stored(id, "19802_001");
            Assert.Equal(94, balance.Descendants().Count(x => x.Name.LocalName == "mxxx"));
            Assert.Equal(Nsrsbh, balance.Descendants().Single(x => x.Name.LocalName == "nsrsbh").Value);
            XElement cash = Item(balance, "207102");
            Assert.Equal("1", cash.Elements().ElementAt(1).Value);
            Assert.Equal(1000, Value(cash, "ncs"));
            Assert.Equal(2000, Value(cash, "qms"));
            Assert.Equal(2500, Value(Item(balance, "207246"), "qms"));
            Assert.Equal("2", Item(balance, "207246").Elements().ElementAt(1).Value);
            XDocument income = Stored(id, "19802_002");
            Assert.Equal(25, income.Descendants().Count(x => x.Name.LocalName == "mxxx"));
            Assert.Equal(150, Value(Item(income, "107025"), "bys"));
            Assert.Equal(150, Value(Item(income, "107025"), "bnlj"));

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(2000, reopened.GetCellDouble(5, 6, 0));
            Assert.Equal(1000, reopened.GetCellDouble(10, 46, 0));
            Assert.Equal(100, reopened.GetCellDouble(4, 15, 1));
        }
        /// <summary>Opens, fills and saves a month.</summary>
        private void FileMonth(int year, int month)
        {
            int id = NewMonth(year, month);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Fill(cell);
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
        }

        [Fact]
        public void JanuaryOpensWithDecembersClosingBalancesAndAFreshYearToDate()
        {
            FileMonth(2023, 12);

            AxCell january = NewCell();
            Open(NewMonth(2024, 1), january);
            Assert.Equal(2000, january.GetCellDouble(4, 6, 0));
            Assert.Equal(500, january.GetCellDouble(4, 13, 0));
            Assert.Equal(1500, january.GetCellDouble(8, 6, 0));
            Assert.Equal(1000, january.GetCellDouble(8, 46, 0));
            Assert.Equal(2500, january.GetCellDouble(4, 54, 0));
            Assert.Equal(0, january.GetCellDouble(6, 6, 1));
        }

        [Fact]
        public void ALaterMonthKeepsTheOpeningBalancesAndAddsToTheYearToDate()
        {
            // The year to date is carried within the calendar year the clock is in.
            int year = DateTime.Today.Year;
            FileMonth(year, 2);

            AxCell march = NewCell();
            Open(NewMonth(year, 3), march);
            Assert.Equal(1000, march.GetCellDouble(4, 6, 0));
            Assert.Equal(0, march.GetCellDouble(4, 13, 0));
            Assert.Equal(800, march.GetCellDouble(8, 6, 0));
            Put(march, 1, 4, 6, "200");
            Assert.Equal(500, march.GetCellDouble(6, 6, 1));
            Assert.Equal(100, march.GetCellDouble(6, 15, 1));
            Assert.Equal(350, march.GetCellDouble(6, 29, 1));
        }

        [Fact]
        public void TheEditorImportsTheTaxpayersStatementFilesOfThePeriod()
        {
            int id = NewMonth(2024, 11);
            string folder = Path.Combine(renvaNex, "report");
            Directory.CreateDirectory(folder);
            // Line 1 (现金及银行存款), line 21 (流动资产合计, computed) and line 48 (短期存款, on the right).
            WriteStatement(folder, "YHYZCFZB", Nsrsbh, Nsrmc, "20241101", "20241130",
                new double[] { 1, 10, 20 }, new double[] { 21, 999, 999 }, new double[] { 48, 30, 40 });
            WriteStatement(folder, "YHYSYB", Nsrsbh, Nsrmc, "20241101", "20241130", IncomeLines());
            WriteStatement(folder, "YHYZCFZB", Nsrsbh, Nsrmc, "20241001", "20241031", new double[] { 1, 5, 5 });

            FrmReportEdit_New editor = OpenEditor(id);
            Assert.True(Field<DevComponents.DotNetBar.ButtonItem>(editor, "btnImportCWBB").Visible);
            List<string> messages = new List<string>();
            List<string> listed = ClickImport(editor, "btnImportCWBB_Click", folder, messages);

            // The dialog lists this period's two files (not October's); both are written into the sheets.
            Assert.Equal(new[] { "YHYSYB_20241101_20241130_" + Nsrsbh + "_V10.xml", "YHYZCFZB_20241101_20241130_" + Nsrsbh + "_V10.xml" }, listed.OrderBy(n => n).ToArray());
            Assert.Equal(new[] { "导入报表数据成功！" }, messages);
            AxCell cell = Field<AxCell>(editor, "axCell1");
            Assert.Equal(10, cell.GetCellDouble(4, 6, 0));
            Assert.Equal(20, cell.GetCellDouble(5, 6, 0));
            Assert.Equal(20, cell.GetCellDouble(5, 26, 0));
            Assert.Equal(30, cell.GetCellDouble(8, 6, 0));
            Assert.Equal(40, cell.GetCellDouble(10, 6, 0));
            Assert.Equal("张行长", cell.GetCellString(2, 55, 0));
            Assert.Equal("钱制表", cell.GetCellString(8, 55, 0));
            // The income statement goes by line: lines 2-9 are written, line 1 (营业收入) is their sum.
            Assert.Equal(2, cell.GetCellDouble(4, 6, 1));
            Assert.Equal(90, cell.GetCellDouble(6, 13, 1));
            Assert.Equal(2 + 3 + 4 + 5 + 6 + 7 + 8 + 9, cell.GetCellDouble(4, 5, 1));
            Assert.Equal("李复核", cell.GetCellString(2, 31, 1));
        }

        [Theory]
        [InlineData("91110000OTHER0001", Nsrmc, "20241101", "资产负债表导入内容纳税人识别号不一致,请核对后再导入!")]
        [InlineData(Nsrsbh, "另一家银行", "20241101", "资产负债表导入内容纳税人名称不一致,请核对后再导入!")]
        [InlineData(Nsrsbh, Nsrmc, "20241001", "资产负债表导入内容所属期起不一致,请核对后再导入!")]
        public void AStatementOfAnotherTaxpayerOrPeriodIsRefusedAndChangesNothing(string nsrsbh, string nsrmc, string start, string message)
        {
            int id = NewMonth(2024, 11);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            // The file is named for this taxpayer and period; its head says otherwise.
            string file = WriteStatement(renvaNex, "YHYZCFZB", nsrsbh, nsrmc, start, "20241130", new double[] { 1, 10, 20 });
            string named = Path.Combine(renvaNex, "YHYZCFZB_20241101_20241130_" + Nsrsbh + "_V10.xml");
            if (file != named)
                File.Move(file, named);

            Exception error = Assert.ThrowsAny<Exception>(() => context.ImportCwbb(new[] { named }));
            Assert.Equal(message, error.Message);
            Assert.Equal(0, cell.GetCellDouble(4, 6, 0));
            Assert.Equal(Nsrmc, cell.GetCellString(2, 3, 0));
        }

        [Fact]
        public void TheEditorImportsTheAnnualStatementsFromTheSettlementPackage()
        {
            int id = NewDeclaration(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), 3);
            string folder = Path.Combine(renvaNex, "hsqj");
            Directory.CreateDirectory(folder);
            string zip = Path.Combine(renvaNex, "QYSDS2013ND_20240101_20241231_" + Nsrsbh + ".zip");
            ZipUtil.ZipFileList(new[]
            {
                WriteStatement(folder, "YHYZCFZB", Nsrsbh, Nsrmc, "20240101", "20241231", new double[] { 48, 600, 700 }, new double[] { 92, 0, 7000 }),
                WriteStatement(folder, "YHYSYB", Nsrsbh, Nsrmc, "20240101", "20241231", IncomeLines())
            }, zip);

            FrmReportEdit_New editor = OpenEditor(id);
            Assert.True(Field<DevComponents.DotNetBar.ButtonItem>(editor, "btnImportNB").Visible);
            List<string> messages = new List<string>();
            List<string> listed = ClickImport(editor, "btnImportNB_Click", zip, messages);

            Assert.Equal(2, listed.Count);
            Assert.Equal(new[] { "导入年报数据成功！" }, messages);
            AxCell cell = Field<AxCell>(editor, "axCell1");
            // Line 48 (短期存款) is taken; line 92 (负债及所有者权益总计) is computed, not taken from the file.
            Assert.Equal(600, cell.GetCellDouble(8, 6, 0));
            Assert.Equal(700, cell.GetCellDouble(10, 54, 0));
            Assert.Equal(250, cell.GetCellDouble(6, 29, 1));
        }
    }
}
