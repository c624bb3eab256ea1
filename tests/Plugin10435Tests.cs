using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using milera.declare;
using milera.userinfo;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 10435 (corporate income tax prepayment return A) as 011's report editor drives it: a
    /// ReportOperationContext over an AxCell in a form, the template from the plug-in's resource, the assessment
    /// (HDXX) and the declaration (SBXX) in the taxpayer database made the program's way. Its validation asks the
    /// tax bureau stand-in (stubs/TaxServer, a copy of the sample records on a free port) for the small-profit status.
    /// </summary>
    [Collection("WinForms")]
    public class Plugin10435Tests : PluginTest
    {
        private const string Nsrsbh = "91110000SAMPLE0001";
        private readonly string records;

        public Plugin10435Tests() : base(Nsrsbh, "样例涂料有限公司", "10435", Nsrsbh)
        {
            records = TestServer.SampleRecords(renvaNex);
        }

        /// <summary>The stand-in on a free port, keeping the sample taxpayer's small-profit status (SFXWQYBZ) as given.</summary>
        private void Serve(string smallProfit)
        {
            TaxServer.Records kept = new TaxServer.Records(records);
            kept.Find("HDWS", "NSRSBH", Nsrsbh, "SBZLCODE", "10435", "CODE", "SFXWQYBZ").Single()["VALUE"] = smallProfit;
            kept.Save();
            StartServer(records);
        }

        /// <summary>The assessment as the download stores it: the sample's 10435 item with the given details.</summary>
        private void Assess(params string[] details)
        {
            List<T_HDXXSBZLWSXX> wsxx = new List<T_HDXXSBZLWSXX>();
            for (int i = 0; i + 1 < details.Length; i += 2)
                wsxx.Add(Wsxx(details[i], details[i + 1]));
            StoreAssessment(new T_HDXXSBZL { SBZLCODE = "10435", SBZLMC = "企业所得税月（季）度预缴纳税申报表（A类）", WSXXS = wsxx.ToArray() });
        }

        private int NewDeclaration(string ssqq, string ssqz, int ssqlx = 1)
        {
            return NewDeclaration("10435", "企业所得税月（季）度预缴纳税申报表（A类）", ssqq, ssqz, ssqlx);
        }

        /// <summary>As FrmReportEdit_New opens a declaration to file: the declaration, the open type and its assessed item set first.</summary>
        private ReportOperationContext Open(int id, AxCell cell)
        {
            SBXX sbxx = new SBXXBLL().GetModel(id);
            GlobalValue.SBXX = sbxx;
            ReportOperationBase.ReportOpenType = "1";
            GlobalValue.HDXXSBZL = GlobalValue.GetHDXXSBZL(sbxx.SBZLCODE);
            return base.Open(id, cell);
        }

        /// <summary>
        /// Runs the action while every modal window it opens is answered with a click on the named button (closed when
        /// it has none); what each showed (a message box's text, else its button texts) is kept.
        /// </summary>
        private static List<string> Answering(string button, Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(text != null ? (string)text.GetValue(form) : string.Join("|", form.Controls.Find("btnCancel", true).Concat(form.Controls.Find("btnOK", true)).Select(b => b.Text)));
                        Control[] found = form.Controls.Find(button, true);
                        if (found.Length > 0)
                            ((Button)found[0]).PerformClick();
                        else
                            form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>Ticks the "no" boxes of the filing information (高新技术企业, 科技型中小企业, 技术入股递延纳税事项).</summary>
        private static void TickFilingInformation(AxCell cell)
        {
            cell.SetCellDouble(4, 34, 0, 1);
            cell.SetCellDouble(12, 34, 0, 1);
            cell.SetCellDouble(4, 35, 0, 1);
        }

        [Fact]
        public void FiledFiguresAreValidatedSavedAndReopened()
        {
            Serve("N");
            Assess("HDXXZTBZ", "0", "YJFS", "1", "QYLX", "0", "BQYJ", "5000", "MBYQNDKS", "20000", "SFXWQYBZ", "N");
            int id = NewDeclaration("2024年11月01日", "2024年11月30日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);

            // The form takes the period, the taxpayer, the assessed prepayment mode, enterprise type, prepaid tax and loss.
            Assert.Equal("2024年11月01日 至 2024年11月30日", cell.GetCellString(3, 3, 0));
            Assert.Equal(Nsrsbh, cell.GetCellString(3, 4, 0));
            Assert.Equal(1, cell.GetCellDouble(2, 6, 0));
            Assert.Equal(1, cell.GetCellDouble(2, 7, 0));
            Assert.Equal(5000, cell.GetCellDouble(12, 22, 0));
            Assert.True(cell.GetCellInput(12, 22, 0) >= 5);
            Assert.False(cell.IsSheetVisible(4));

            TickFilingInformation(cell);
            Type(cell, 12, 10, "500000");
            Type(cell, 12, 11, "300000");
            Type(cell, 12, 12, "100000");
            Type(cell, 12, 14, "-100");
            // Line 9 = 3 + 4 - 5 - 6 - 7 - 8 with the loss of 20000 made up; line 15 = 25% of it less the 5000 prepaid.
            Assert.Equal(20000, cell.GetCellDouble(12, 17, 0));
            Assert.Equal(80100, cell.GetCellDouble(12, 18, 0));
            Assert.Equal(15025, cell.GetCellDouble(12, 24, 0));

            // Negative non-taxable income: validation fails, and the save keeps the error and no XML.
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.Equal("第5行“减：不征税收入”【-100】不能小于0。", error.ErrorContent);
            Assert.Equal(12, error.Col);
            Assert.Equal(14, error.Row);
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            // Mended, it passes, the bureau agreeing with the small-profit status, and is saved with its sheet files.
            Type(cell, 12, 14, "0");
            Assert.Equal(15000, cell.GetCellDouble(12, 24, 0));
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal("12", saved.BBZT);
            Assert.Equal(15000m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal(new[] { "10435_001", "10435_002", "10435_003", "10435_004" },
                new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(n => n).ToArray());

            // Reopened as the editor does with a saved workbook, the figures are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(500000, reopened.GetCellDouble(12, 10, 0));
            Assert.Equal(15000, reopened.GetCellDouble(12, 24, 0));

            // The filing file is built from the stored sheet files and carries the same figures.
            ReportJZSB jzsb = context.SaveReportFilesBySBZL(id.ToString());
            Assert.Equal("20241101_20241130_" + Nsrsbh + "_企业所得税月（季）度预缴纳税申报表（A类，2018年版）.zip", jzsb.ZipName);
            XDocument xml = XDocument.Load(jzsb.XMLPath);
            Func<string, string> element = name => xml.Descendants().First(x => x.Name.LocalName == name).Value;
            Assert.Equal("500000", element("yysrLj"));
            Assert.Equal("80000", element("sjlreLj"));
            Assert.Equal("15000", element("ybtsdseLj"));
            Assert.Equal("1", element("yjfs"));
            Assert.Equal(Nsrsbh, element("nsrsbh"));
        }

        [Fact]
        public void TheDownloadCreatesTheMonthsDeclarationAndTheEditorOpensIt()
        {
            Serve("N");
            List<string> shown = Answering("btnOK", () =>
            {
                using (FrmDownloadNSRXXNew form = new FrmDownloadNSRXXNew())
                {
                    form.Show();
                    form.Controls.Find("textSBMM", true)[0].Text = "12345678";
                    string msg, code;
                    Assert.True(form.DownloadNSRXX(out msg, out code), msg);
                    form.DialogResult = DialogResult.OK;
                    form.Close();
                }
                SBXX sbxx = Assert.Single(new SBXXBLL().GetModelList(" SBZLCODE = '10435'"));
                Assert.Equal(DateTime.Today.AddMonths(-1).ToString("yyyy年MM月01日"), sbxx.SSQQ);
                using (FrmReportEdit_New editor = new FrmReportEdit_New())
                {
                    editor.DeclarationId = sbxx.SBXXID;
                    editor.LoadDate(true, sbxx.SSQQ, sbxx.SSQZ);
                    Assert.False(editor.IsCloseWindow);
                    // The assessed prepayment mode, enterprise type, prepaid tax and loss of the sample records.
                    AxCell cell = (AxCell)editor.Controls.Find("axCell1", true)[0];
                    Assert.Equal(1, cell.GetCellDouble(2, 6, 0));
                    Assert.Equal(1, cell.GetCellDouble(2, 7, 0));
                    Assert.Equal(5000, cell.GetCellDouble(12, 22, 0));
                    Assert.Equal(20000, cell.GetCellDouble(13, 17, 0));
                }
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void TheBureausSmallProfitStatusStopsTheReturnOrLetsTheFilerGoOn()
        {
            // The bureau keeps the sample as a small-profit enterprise; the monthly return declares none.
            Serve("Y");
            Assess("HDXXZTBZ", "0", "YJFS", "1", "QYLX", "0");
            int id = NewDeclaration("2024年11月01日", "2024年11月30日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            TickFilingInformation(cell);
            Type(cell, 12, 12, "100000");

            IList<SBBYZXX> valst = new List<SBBYZXX>();
            List<string> shown = Answering("btnCancel", () => Assert.False(context.ValidateData(ref valst)));
            Assert.Equal(new[] { "终止申报|继续申报" }, shown);
            Assert.Equal("校验小微状态失败：税务机关登记的信息显示本企业为小型微利企业，“小型微利企业”选择“否”将不能享受小型微利企业所得税优惠。",
                Assert.Single(valst).ErrorContent);

            valst = new List<SBBYZXX>();
            shown = Answering("btnOK", () => Assert.True(context.ValidateData(ref valst)));
            Assert.Single(shown);
            Assert.Empty(valst);
        }

        [Fact]
        public void AQuarterAsksForHeadcountAndAssetsAndGivesTheSmallProfitRelief()
        {
            Serve("Y");
            Assess("HDXXZTBZ", "0", "YJFS", "1", "QYLX", "0");
            int id = NewDeclaration("2024年10月01日", "2024年12月31日", 2);
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            TickFilingInformation(cell);
            Type(cell, 12, 12, "100000");

            // The quarter's headcount and assets open, filled from the assessment (none here: 0) and not restricted.
            Assert.True(cell.GetCellInput(3, 37, 0) < 5);
            Assert.Equal(1, cell.GetCellDouble(4, 39, 0));
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            Assert.Equal(new[] { "“季初从业人数”必须大于0。", "“季末从业人数”必须大于0。", "“季初资产总额”必须大于0。", "“季末资产总额”必须大于0。" },
                valst.Select(v => v.ErrorContent).ToArray());

            // 15 people and 150 (ten thousand yuan) of assets on average: when the cursor moves on, the enterprise is
            // ticked as small-profit and 20% of the profit up to 1,000,000 is relieved on A201030 line 1.
            Type(cell, 3, 37, "10");
            Type(cell, 9, 37, "20");
            Type(cell, 3, 38, "100");
            Type(cell, 9, 38, "200");
            cell.MoveToCell(12, 10);
            Assert.Equal(1, cell.GetCellDouble(9, 39, 0));
            Assert.Equal(20000, cell.GetCellDouble(9, 5, 3));
            Assert.Equal(20000, cell.GetCellDouble(12, 21, 0));
            Assert.Equal(5000, cell.GetCellDouble(12, 24, 0));
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
        }

        [Fact]
        public void TheOtherPrepaymentMethodSavesTheTaxTheBureauSet()
        {
            // 按照税务机关确定的其他方法预缴: line 15 is typed, and the sheet file names the mode.
            Serve("N");
            Assess("HDXXZTBZ", "0", "YJFS", "3", "QYLX", "0");
            int id = NewDeclaration("2024年11月01日", "2024年11月30日");
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.Equal(1, cell.GetCellDouble(9, 6, 0));
            Assert.True(cell.GetCellInput(12, 10, 0) >= 5);
            Assert.False(cell.IsSheetVisible(1));
            TickFilingInformation(cell);
            Type(cell, 12, 24, "3000");

            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal(3000m, new SBXXBLL().GetModel(id).SBSE);
            SBXML main = new SBXMLBLL().GetModelList(" SBXXID = " + id).Single(x => x.FileName == "10435_001");
            XDocument xml = XDocument.Parse(System.Text.Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(main.SBXMLData)));
            Func<string, string> element = name => xml.Descendants().First(x => x.Name.LocalName == name).Value;
            Assert.Equal("3", element("yjfs"));
            Assert.Equal("1", element("qylx"));
            Assert.Equal("3000", element("ybtsdseLj"));
        }
    }
}
