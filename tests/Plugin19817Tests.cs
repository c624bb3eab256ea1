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
using DevComponents.DotNetBar;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using milera.declare;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 19817 (public-institution statements: balance sheet, income and expenditure,
    /// fiscal subsidies) as 011's report editor drives it: a ReportOperationContext over an AxCell in a form,
    /// the template from the plug-in's resource, the declaration (SBXX) in the taxpayer database made the
    /// program's way. The editor's 获取年初数 asks the tax bureau stand-in (stubs/TaxServer, a copy of the sample
    /// records on a free port) for the opening balances (FZ02).
    /// </summary>
    [Collection("WinForms")]
    public class Plugin19817Tests : PluginTest
    {
        private const string Nsrsbh = "12110000PLUG9817";
        private readonly string workingDirectory = Directory.GetCurrentDirectory();

        public Plugin19817Tests() : base(Nsrsbh, "测试市人民医院", "19817", Nsrsbh)
        {
        }

        public override void Dispose()
        {
            Directory.SetCurrentDirectory(workingDirectory);
            base.Dispose();
        }

        private static int NewDeclaration(string sbzlcode, string ssqq, string ssqz)
        {
            return new SBXXBLL().Add(new SBXX { NSRSBH = Nsrsbh, SZ = "财务报表", SBZLCODE = sbzlcode, SBZLMC = "事业单位财务报表", SSQQ = ssqq, SSQZ = ssqz, SSQLX = 1, BBZT = "11", SBJSZT = "" });
        }

        private static string Line(XDocument xml, string code, string name)
        {
            XElement line = xml.Descendants().First(x => x.Name.LocalName == "cwbb_fblc_dm" && x.Value == code).Parent;
            XElement value = line.Elements().FirstOrDefault(x => x.Name.LocalName == name);
            return value == null ? null : value.Value;
        }

        [Fact]
        public void StatementsAreValidatedSavedReopenedAndFiled()
        {
            int id = NewDeclaration("19817", "2026年11月01日", "2026年11月30日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The three sheets take the institution, its number and the year.
            Assert.Equal(3, cell.GetTotalSheets());
            Assert.Equal("测试市人民医院", cell.GetCellString(2, 4, 0));
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 5, 1));
            Assert.Equal("2026 年度", cell.GetCellString(4, 4, 2));

            // Cash 1000 (opening 800) against a loan of 600 and an institution fund of 400; opening side left out.
            Type(cell, 0, 3, 8, "1000");
            Type(cell, 0, 4, 8, "800");
            Type(cell, 0, 7, 8, "600");
            Type(cell, 0, 7, 25, "400");
            Type(cell, 1, 5, 8, "500");
            Type(cell, 2, 4, 7, "300");
            Assert.Equal(1000, cell.GetCellDouble(3, 35, 0));
            Assert.Equal(1000, cell.GetCellDouble(7, 35, 0));
            Assert.Equal(500, cell.GetCellDouble(5, 7, 1));

            SBBYZXX error = Assert.Single(Validate(context, false));
            Assert.Equal("第21栏资产总计_年初余额应等于第47栏负债和净资产合计_年初余额", error.ErrorContent);
            Assert.Equal(new[] { 4, 35, 0 }, new[] { error.Col, error.Row, error.SheetInx });
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            Type(cell, 0, 8, 8, "800");
            Assert.Empty(Validate(context, true));
            Assert.True(context.SaveData(id.ToString()));
            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));

            // One sheet file each, the lines by their codes: the totals (21, 47) and the income statement's
            // column 5 as this year's amount; the fiscal-subsidy sheet's column 4 as this year's.
            XDocument zcfzb = Stored(id, "19817_001");
            Assert.Equal("1000", Line(zcfzb, "1", "qmye"));
            Assert.Equal("800", Line(zcfzb, "1", "ncye"));
            Assert.Null(Line(zcfzb, "2", "qmye"));
            Assert.Equal("1000", Line(zcfzb, "21", "qmye"));
            Assert.Equal("400", Line(zcfzb, "37", "qmye"));
            Assert.Equal("800", Line(zcfzb, "47", "ncye"));
            Assert.Equal("20261101", zcfzb.Descendants().Single(x => x.Name.LocalName == "rqQ").Value);
            Assert.Equal("500", Line(Stored(id, "19817_002"), "2", "bns"));
            XDocument czbz = Stored(id, "19817_003");
            Assert.Equal("300", Line(czbz, "1", "bns"));
            // Each sheet's print password is made with its own number.
            Assert.Equal(GlobalValue.GetPrintPassword(Nsrsbh, "19817_003", czbz.Descendants().Single(x => x.Name.LocalName == "tbrq").Value),
                czbz.Descendants().Single(x => x.Name.LocalName == "dymm").Value);

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(1000, reopened.GetCellDouble(3, 8, 0));
            Assert.Equal(800, reopened.GetCellDouble(8, 35, 0));

            // The filing file pairs the lines of the saved sheet files with the layout's items, read from
            // the program folder, the working directory RenvaNex starts the client in.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            ReportJZSB jzsb = context.SaveReportFilesBySBZL(id.ToString());
            Assert.Equal("20261101_20261130_" + Nsrsbh + "_事业单位会计制度财务报表年报.zip", jzsb.ZipName);
            XDocument filing = XDocument.Load(jzsb.XMLPath);
            XElement[] zcfz = filing.Descendants("sysydwzcfzbdxxGridlb").ToArray();
            Assert.Equal(new[] { "货币资金", "1000", "800", "短期借款", "600" },
                new[] { "zcxmmc", "qmsZc", "ncsZc", "qyxmmc", "qmsQy" }.Select(n => (string)zcfz[0].Element(n)).ToArray());
            XElement total = zcfz.Last();
            Assert.Equal(new[] { "资产总计", "1000", "负债和净资产总计", "800" },
                new[] { "zcxmmc", "qmsZc", "qyxmmc", "ncsQy" }.Select(n => (string)total.Element(n)).ToArray());
            XElement income = filing.Descendants("sysydwsrzcbnbGridlb").ElementAt(1);
            Assert.Equal(new[] { "财政补助收入", "500" }, new[] { (string)income.Element("xmmc"), (string)income.Element("bns") });
            Assert.Equal("2026-11-30", (string)filing.Descendants("skssqz").First());
            Assert.Equal(47, filing.Descendants("sysydwczbzsrzcbGridlb").Count());
        }

        [Fact]
        public void EmptyStatementsAreRefused()
        {
            int id = NewDeclaration("19817", "2026年11月01日", "2026年11月30日");
            ReportOperationContext context = Open(id, NewCell());

            // Neither sheet filled: each empty-sheet message, and no comparison of the (zero) totals.
            Assert.Equal(new[] { "事业单位财务报表（一般事业单位），资产负债表必须填写不能空表保存。|3,8,0", "事业单位财务报表（一般事业单位），收入支出表必须填写不能空表保存。|4,8,1" },
                Validate(context, false).Select(v => string.Format("{0}|{1},{2},{3}", v.ErrorContent, v.Col, v.Row, v.SheetInx)).ToArray());
        }

        /// <summary>An earlier filing under code 19810 as its sheet files stand in the database.</summary>
        private static void File19810(string ssqq, string ssqz, object zcfzb, object srzcb)
        {
            int id = NewDeclaration("19810", ssqq, ssqz);
            foreach (var file in new[] { Tuple.Create("19810_001", zcfzb), Tuple.Create("19810_002", srzcb) }.Where(f => f.Item2 != null))
                new SBXMLBLL().Add(new SBXML { SBXXID = id, FileName = file.Item1, SBXMLData = Convert.ToBase64String(Encoding.GetEncoding("GBK").GetBytes(XmlHelper.CreateXMLString(file.Item2))) }, null);
        }

        private static belbelix._19810._001.T_taxML BalanceSheet19810(string rqQ, params double[] codeEndOpening)
        {
            belbelix._19810._001.T_taxML xml = new belbelix._19810._001.T_taxML();
            xml.sbbCwbb2014SydwZcfzb.head.publicHead.sssq.rqQ = rqQ;
            xml.sbbCwbb2014SydwZcfzb.body = Enumerable.Range(0, codeEndOpening.Length / 3).Select(i => new belbelix._19810._001.T_taxMLSbbCwbb2014SydwZcfzbMxxx
            {
                cwbb_fblc_dm = codeEndOpening[3 * i].ToString(), qmye = codeEndOpening[3 * i + 1], qmyeSpecified = true, ncye = codeEndOpening[3 * i + 2], ncyeSpecified = true
            }).ToArray();
            return xml;
        }

        private static belbelix._19810._002.T_taxML Income19810(string rqZ, params double[] codeCumulative)
        {
            belbelix._19810._002.T_taxML xml = new belbelix._19810._002.T_taxML();
            xml.sbbCwbb2014SydwSrzcb.head.publicHead.sssq.rqZ = rqZ;
            xml.sbbCwbb2014SydwSrzcb.body = Enumerable.Range(0, codeCumulative.Length / 2).Select(i => new belbelix._19810._002.T_taxMLSbbCwbb2014SydwSrzcbMxxx
            {
                cwbb_fblc_dm = codeCumulative[2 * i].ToString(), bnljs = codeCumulative[2 * i + 1], bnljsSpecified = true
            }).ToArray();
            return xml;
        }

        [Fact]
        public void EarlierFilingsUnderCode19810FillTheSheets()
        {
            // December's 19810 statements and last year's income statement; the computed lines (12 fixed assets,
            // 43 non-fiscal surplus, income lines 1 and 19) and a negative amount are not carried.
            File19810("2025年12月01日", "2025年12月31日", BalanceSheet19810("20251201", 1, 100, 90, 13, 50, 40, 12, 5, 5, 40, 30, 20, 43, 9, 9),
                Income19810("20251231", 1, 11, 2, 70, 6, -5, 19, 40));
            File19810("2024年12月01日", "2024年12月31日", null, Income19810("20241231", 3, 20));
            AxCell cell = NewCell();
            Open(NewDeclaration("19817", "2025年12月01日", "2025年12月31日"), cell);

            Assert.Equal(new double[] { 100, 90, 50, 50, 30, 20, 0 },
                new[] { cell.GetCellDouble(3, 8, 0), cell.GetCellDouble(4, 8, 0), cell.GetCellDouble(3, 21, 0), cell.GetCellDouble(3, 20, 0),
                        cell.GetCellDouble(7, 28, 0), cell.GetCellDouble(8, 28, 0), cell.GetCellDouble(7, 31, 0) });
            // The same period's cumulative amounts go to column 4, other periods' to column 5.
            Assert.Equal(new double[] { 70, 20 }, new[] { cell.GetCellDouble(4, 8, 1), cell.GetCellDouble(5, 9, 1) });
            Assert.Equal(new[] { "", "", "" }, new[] { cell.GetCellString(4, 12, 1), cell.GetCellString(4, 25, 1), cell.GetCellString(5, 8, 1) });
            Assert.Equal(70, cell.GetCellDouble(4, 7, 1));

            // A balance sheet of another month than December is not carried.
            File19810("2025年11月01日", "2025年11月30日", BalanceSheet19810("20251101", 1, 100, 90), null);
            AxCell november = NewCell();
            Open(NewDeclaration("19817", "2025年11月01日", "2025年11月30日"), november);
            Assert.Equal("", november.GetCellString(3, 8, 0));
        }

        /// <summary>
        /// The stand-in on a free port, keeping this taxpayer (declaration password 12345678) and its opening balances
        /// of 19817 for 2026 (line, balance); the client's network settings point at it.
        /// </summary>
        private void Serve(params string[][] balances)
        {
            string records = TestServer.SampleRecords(renvaNex);
            TaxServer.Records kept = new TaxServer.Records(records);
            kept.Add("NSR", "NSRSBH", Nsrsbh, "SBMM", "12345678", "NSRMC", GlobalValue.NSRMC);
            foreach (string[] b in balances)
                kept.Add("NCS", "NSRSBH", Nsrsbh, "SBZLCODE", "19817", "ND", "2026", "ZBDM", "001", "CODE", b[0], "VALUE", b[1]);
            kept.Save();
            StartServer(records);
        }

        /// <summary>
        /// Clicks 获取年初数 of the editor as a user does: the declaration password is entered and confirmed, the progress
        /// window runs the query, and the message boxes that follow are closed, their texts given back.
        /// </summary>
        private static List<string> FetchOpeningBalances(FrmReportEdit_New editor)
        {
            ButtonItem button = (ButtonItem)typeof(FrmReportEdit_New).GetField("btnhis", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            Assert.True(button.Visible);
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !(f is FrmProgressLoad)).ToList())
                    {
                        if (form is DeclarationPasswordForm)
                        {
                            Button ok = (Button)form.Controls.Find("btRegister", true)[0];
                            if (ok.Enabled)
                            {
                                form.Controls.Find("textSBMM", true)[0].Text = "12345678";
                                ok.PerformClick();
                            }
                            continue;
                        }
                        shown.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                };
                timer.Start();
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, null);
            }
            return shown;
        }

        [Fact]
        public void TheEditorFetchesTheOpeningBalancesTheBureauKeeps()
        {
            // The bureau's balances of 2026: cash, fixed assets at cost and depreciation, staff pay owed, non-current asset fund.
            Serve(new[] { "1", "350000" }, new[] { "13", "1800000" }, new[] { "14", "600000" }, new[] { "26", "42000" }, new[] { "38", "1200000" });
            StoreAssessment(new T_HDXXSBZL { SBZLCODE = "19817", SBZLMC = "事业单位财务报表", WSXXS = new[] { Wsxx("HDXXZTBZ", "0") } });
            int id = NewDeclaration("19817", "事业单位财务报表", "2026年11月01日", "2026年11月30日", 1, null, "财务报表");
            FrmReportEdit_New editor = new FrmReportEdit_New { DeclarationId = id };
            forms.Add(editor);
            editor.LoadDate(true, "2026年11月01日", "2026年11月30日");
            editor.Show();

            Assert.Equal(new[] { "获取年初数成功。" }, FetchOpeningBalances(editor));

            // Each line's opening balance in its row of the balance sheet (年初余额, D for assets, H for the other side),
            // the totals computed from them.
            AxCell cell = (AxCell)editor.Controls.Find("axCell1", true)[0];
            Assert.Equal(new double[] { 350000, 1800000, 600000, 1200000, 1550000 }, new[] { 8, 21, 22, 20, 35 }.Select(r => cell.GetCellDouble(4, r, 0)));
            Assert.Equal(new double[] { 42000, 42000, 1200000, 1242000 }, new[] { 12, 23, 26, 35 }.Select(r => cell.GetCellDouble(8, r, 0)));
            Assert.Equal(0, cell.GetCellDouble(3, 8, 0));
        }
    }
}
