using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form zensanex (quarterly corporate income tax prepayment return A, 2015 format) as 011's report
    /// editor drives it: a ReportOperationContext over an AxCell, the plug-in's own template, the assessment and the
    /// declaration in the taxpayer database made the program's way, and the head office and its branches as the
    /// branch screens (FrmBranchOrganManage_New, FrmBranchOrganAdd_New) store them in NSRZJG and NSRFZJG.
    /// </summary>
    [Collection("WinForms")]
    public class PluginZensanexTests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUGZSNX";

        public PluginZensanexTests() : base(Nsrsbh, "测试集团有限公司", "zensanex")
        {
        }

        /// <summary>The assessment as the download stores it: zensanex with the given details.</summary>
        private void Assess(params string[] details)
        {
            List<T_HDXXSBZLWSXX> wsxx = new List<T_HDXXSBZLWSXX>();
            for (int i = 0; i + 1 < details.Length; i += 2)
                wsxx.Add(Wsxx(details[i], details[i + 1]));
            SQLiteHelper.ExecuteSql("delete from HDXX");
            StoreAssessment(new T_HDXXSBZL { SBZLCODE = "zensanex", SBZLMC = "企业所得税月（季）度预缴纳税申报表（A类）", WSXXS = wsxx.ToArray() });
        }

        /// <summary>A head office taxed together with its branches across regions, prepaying on actual profit.</summary>
        private void AssessHeadOffice()
        {
            Assess("HDXXZTBZ", "0", "HZNSQYLBDM", "1", "KDQSSZYQYBZ", "2", "YJFS", "01", "BQYJ", "1000",
                "ZJGYJBL", "0.25", "ZYCZYJBL", "0.25", "FZJGYJBL", "0.5");
        }

        /// <summary>
        /// The head office and its branches of 2025 as the branch screens save them: the head office row, each branch
        /// with its three factors, then the shares computed from them (6 decimals).
        /// </summary>
        private static void SetBranches(params string[] branches)
        {
            new NSRZJGBLL().Add(new NSRZJG { nsrsbh = Nsrsbh, ND = "2025", zjgNsrsbh = Nsrsbh, zjgMc = "测试集团有限公司", LXDH = "010-1", kjzg = "王会计" });
            NSRFZJGBLL bll = new NSRFZJGBLL();
            for (int i = 0; i < branches.Length; i++)
            {
                bll.Add(new NSRFZJG
                {
                    nsrsbh = Nsrsbh, zjgNsrsbh = Nsrsbh, fzjgNsrsbh = branches[i], fzjgMc = "分公司" + (i + 1), ND = "2025",
                    rqQ = "2025-01-01", rqZ = "2025-12-31", sxysSrze = 300 * (i + 1), sxysGzze = 100 * (i + 1), sxysZcze = 200 * (i + 1),
                    sxysHj = 600 * (i + 1)
                });
            }
            bll.ComputeScale("2025", Nsrsbh, 6);
        }

        private int NewDeclaration()
        {
            return NewDeclaration("zensanex", "企业所得税月（季）度预缴纳税申报表（A类）", "2025年10月01日", "2025年12月31日", 2);
        }

        /// <summary>As FrmReportEdit_New opens a declaration with no saved workbook; a declaration the plug-in refuses is not opened.</summary>
        private static ReportOperationContext Open(int id, AxCell cell)
        {
            SBXX sbxx = new SBXXBLL().GetModel(id);
            ReportOperationContext context = new ReportOperationContext("zensanex");
            context.SSQ_Q = sbxx.SSQQ;
            context.SSQ_Z = sbxx.SSQZ;
            context.Cell = cell;
            cell.ReadFromBase64Str(Convert.ToBase64String((byte[])Resource("zensanex").GetObject("_zensanex")));
            context.InitReportData(id.ToString(), true);
            return context;
        }

        /// <summary>Runs the action while every modal window it opens is closed; their texts are kept.</summary>
        private static List<string> Closing(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static string Element(SBXML record, string name)
        {
            XDocument xml = XDocument.Parse(Encoding.GetEncoding("GBK").GetString(Convert.FromBase64String(record.SBXMLData)));
            return xml.Descendants().First(x => x.Name.LocalName == name).Value;
        }

        /// <summary>Income 1,000,000, cost 600,000, profit 400,000 for the quarter.</summary>
        private static void Figures(AxCell cell)
        {
            Type(cell, 0, 5, 7, "1000000");
            Type(cell, 0, 5, 8, "600000");
            Type(cell, 0, 5, 9, "400000");
        }

        [Fact]
        public void AHeadOfficeFilesItsShareAndKeepsTheAllocationToItsBranches()
        {
            AssessHeadOffice();
            SetBranches("91110000BRANCH01", "91110000BRANCH02");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.False(ReportOperationBase.IsCloseWindow);

            // The head office and its two branches stand on the allocation sheet, with the shares the screens computed.
            Assert.Equal(Nsrsbh, cell.GetCellString(2, 3, 0));
            Assert.True(cell.IsSheetVisible(1));
            Assert.Equal(Nsrsbh, cell.GetCellString(1, 6, 1));
            Assert.Equal("测试集团有限公司", cell.GetCellString(2, 3, 1));
            Assert.Equal(new[] { "91110000BRANCH01", "91110000BRANCH02", "合计" }, new[] { 9, 10, 11 }.Select(r => cell.GetCellString(2, r, 1)));
            Assert.Equal(0.333333, cell.GetCellDouble(8, 9, 1));
            Assert.Equal(0.666667, cell.GetCellDouble(8, 10, 1));
            Assert.Equal(1000, cell.GetCellDouble(6, 18, 0));

            // Tax 100,000 on the profit, less 1,000 prepaid: 99,000, of which the head office takes a quarter, the
            // central finance a quarter and the branches half, split by their shares.
            Figures(cell);
            Type(cell, 0, 5, 17, "200000");
            Assert.Equal(100000, cell.GetCellDouble(6, 16, 0));
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.Equal("第12行“减：减免所得税额”【200000】，应小于等于第11栏“应纳所得税额”【100000】。", error.ErrorContent);
            Assert.Equal(new[] { 6, 17, 0 }, new[] { error.Col, error.Row, error.SheetInx });
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal(((int)EnumReportState.TX).ToString(), new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(new SBXMLBLL().GetModelList(" SBXXID = " + id));

            Type(cell, 0, 5, 17, "0");
            Type(cell, 1, 4, 6, "900");
            Type(cell, 1, 4, 9, "450");
            Assert.Equal(99000, cell.GetCellDouble(6, 20, 0));
            Assert.Equal(new double[] { 24750, 24750, 49500 }, new[] { 33, 34, 35 }.Select(r => cell.GetCellDouble(6, r, 0)));
            Assert.Equal(49500, cell.GetCellDouble(8, 6, 1));
            Assert.Equal(new double[] { 16499.98, 33000.02, 49500 }, new[] { 9, 10, 11 }.Select(r => cell.GetCellDouble(9, r, 1)));
            valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            SBXX saved = new SBXXBLL().GetModel(id);
            Assert.Equal(((int)EnumReportState.DSH).ToString(), saved.BBZT);
            Assert.Equal(49500m, saved.SBSE);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            SBXML main = Assert.Single(new SBXMLBLL().GetModelList(" SBXXID = " + id));
            Assert.Equal("zensanex_001", main.FileName);
            Assert.Equal("1000000", Element(main, "yysrBq"));
            Assert.Equal("24750", Element(main, "zjgyftsdseBq"));
            Assert.Equal("20251231", Element(main, "rqZ"));

            // The allocation is kept: the head office's factors in NSRZJG, each branch's figures, share and tax in NSRFZJG.
            NSRZJG head = new NSRZJGBLL().GetModelList("nsrsbh='" + Nsrsbh + "'").Single();
            Assert.Equal("900", head.SRZE);
            List<NSRFZJG> branches = new NSRFZJGBLL().GetModelList("zjgNsrsbh='" + Nsrsbh + "' order by fzjgNsrsbh");
            Assert.Equal(new decimal?[] { 450, 600 }, branches.Select(b => b.sxysSrze));
            Assert.Equal(new[] { "0.333333", "0.666667" }, branches.Select(b => b.fpbl));
            Assert.Equal(new[] { 16499.98m, 33000.02m }, branches.Select(b => b.fpse));

            // Reopened as the editor does with a saved workbook, the figures and the allocation are back.
            AxCell reopened = NewCell();
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal(1000000, reopened.GetCellDouble(5, 7, 0));
            Assert.Equal(49500, reopened.GetCellDouble(6, 35, 0));
            Assert.Equal("91110000BRANCH02", reopened.GetCellString(2, 10, 1));
            Assert.Equal(33000.02, reopened.GetCellDouble(9, 10, 1));
        }

        [Fact]
        public void TheAllocationSheetTakesTheBranchesSetAndTheirSharesMustAddUpToOne()
        {
            // One branch: it stands alone on row 9 with its whole share, the totals on row 10.
            AssessHeadOffice();
            SetBranches("91110000BRANCH01");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.Equal(new[] { "91110000BRANCH01", "合计" }, new[] { 9, 10 }.Select(r => cell.GetCellString(2, r, 1)));
            Assert.Equal(1, cell.GetCellDouble(8, 9, 1));
            Figures(cell);
            Assert.Equal(49500, cell.GetCellDouble(9, 10, 1));

            Type(cell, 1, 8, 9, "0.9");
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.False(context.ValidateData(ref valst));
            SBBYZXX error = Assert.Single(valst);
            Assert.Equal("分配比例合计必须等于1。", error.ErrorContent);
            Assert.Equal(new[] { 8, 10, 1 }, new[] { error.Col, error.Row, error.SheetInx });
            Assert.Equal(44550, cell.GetCellDouble(9, 9, 1));
        }

        [Fact]
        public void AFiledAllocationInitialisedWithOneBranchLeftShowsThatBranch()
        {
            AssessHeadOffice();
            SetBranches("91110000BRANCH01", "91110000BRANCH02");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Figures(cell);
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));

            // The first branch is deleted on the branch screen; the filed workbook is opened again and initialised, as
            // the editor does for a comparison filing of the period.
            SQLiteHelper.ExecuteSql("delete from NSRFZJG where fzjgNsrsbh='91110000BRANCH01'");
            new NSRFZJGBLL().ComputeScale("2025", Nsrsbh, 6);
            SBXX saved = new SBXXBLL().GetModel(id);
            AxCell reopened = NewCell();
            context = new ReportOperationContext("zensanex") { SSQ_Q = saved.SSQQ, SSQ_Z = saved.SSQZ, Cell = reopened };
            reopened.ReadFromBase64Str(saved.SBBWJ);
            context.InitReportData(id.ToString(), true);
            Assert.Equal(new[] { "91110000BRANCH02", "合计" }, new[] { 9, 10 }.Select(r => reopened.GetCellString(2, r, 1)));
            Assert.Equal(1, reopened.GetCellDouble(8, 9, 1));
        }

        [Fact]
        public void OnlyAHeadOfficeWithItsBranchesSetFilesTheAllocation()
        {
            // A branch (category 2) files no allocation sheet and pays line 17; nothing of NSRZJG is needed.
            Assess("HDXXZTBZ", "0", "HZNSQYLBDM", "2", "KDQSSZYQYBZ", "2", "YJFS", "01", "BQYJ", "1000");
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.False(ReportOperationBase.IsCloseWindow);
            Assert.False(cell.IsSheetVisible(1));
            Figures(cell);
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal(99000m, new SBXXBLL().GetModel(id).SBSE);

            // A head office whose head office or branches are not set is told so and the editor closes.
            AssessHeadOffice();
            List<string> shown = Closing(() => Open(NewDeclaration(), NewCell()));
            Assert.Equal(new[] { "没有设置总机构信息，企业所得税汇总纳税分支机构分配表无法填写，请先设置分支机构信息。" }, shown);
            Assert.True(ReportOperationBase.IsCloseWindow);
            Assert.Equal("1", ReportOperationBase.ReportCloseReason);
            SetBranches();
            shown = Closing(() => Open(NewDeclaration(), NewCell()));
            Assert.Equal(new[] { "没有设置分支机构信息，企业所得税汇总纳税分支机构分配表无法填写，请先设置分支机构信息。" }, shown);
            Assert.True(ReportOperationBase.IsCloseWindow);
        }

        [Fact]
        public void TheHeadOfficeScreenStoresTheFactorsEnteredForANewYear()
        {
            milera.declare.FrmBranchOrganManage_New screen = new milera.declare.FrmBranchOrganManage_New();
            forms.Add(screen);
            screen.Show();
            screen.Controls.Find("txtKJZG", true)[0].Text = "王会计";
            screen.Controls.Find("txtLXDH", true)[0].Text = "010-1";
            ((DevComponents.Editors.DoubleInput)screen.Controls.Find("dblSrze", true)[0]).Value = 300;
            ((DevComponents.Editors.DoubleInput)screen.Controls.Find("dblGzze", true)[0]).Value = 100;
            ((DevComponents.Editors.DoubleInput)screen.Controls.Find("dblZcze", true)[0]).Value = 200;

            Closing(() => screen.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty }));

            NSRZJG head = new NSRZJGBLL().GetModelList("nsrsbh='" + Nsrsbh + "'").Single();
            Assert.Equal(new[] { 300.0, 100.0, 200.0, 600.0 }, new[] { head.SRZE, head.GZZE, head.ZCZE, head.HJ }.Select(v => Convert.ToDouble(v)));
        }

        [Fact]
        public void PrepayingOnLastYearsIncomeTakesAQuarterOrATwelfthOfIt()
        {
            // Method 02: last year's taxable income (assessed history), a quarter of it for a quarter, a twelfth for a
            // month; the tax due is line 24, and schedules 1 and 2 are not filed.
            Assess("HDXXZTBZ", "0", "YJFS", "02");
            T_HDXX hdxx = GlobalValue.GetHDXX();
            hdxx.SBZL[0].LSXXS = new[] { new T_HDXXSBZLLSXX { CODE = "SNYNSSDE", VALUE = "1200000" } };
            new HDXXBLL().Update(new HDXX { NSRSBH = Nsrsbh, SZFL = 0, HDXXXML = XmlHelper.CreateXMLString(hdxx) });
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell);
            Assert.Equal(new[] { 0, 4 }, Enumerable.Range(0, 5).Where(cell.IsSheetVisible));
            Assert.Equal(1200000, cell.GetCellDouble(6, 24, 0));
            Assert.Equal(300000, cell.GetCellDouble(5, 25, 0));
            Assert.Equal(75000, cell.GetCellDouble(6, 29, 0));
            IList<SBBYZXX> valst = new List<SBBYZXX>();
            Assert.True(context.ValidateData(ref valst));
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal(75000m, new SBXXBLL().GetModel(id).SBSE);

            SQLiteHelper.ExecuteSql("update SBXX set SSQQ='2025年11月01日', SSQZ='2025年11月30日' where SBXXID=" + id);
            AxCell month = NewCell();
            Open(id, month);
            Assert.Equal(100000, month.GetCellDouble(5, 25, 0));
            Assert.Equal(25000, month.GetCellDouble(6, 29, 0));
        }
    }
}
