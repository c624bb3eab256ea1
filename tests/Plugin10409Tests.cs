/*
 * Drives the 10409 plug-in through a ReportOperationContext on an AxCell and checks what it shows,
 * validates, stores and files. The local Open starts a WinForms timer before calling the base
 * Open, so the FrmSelRefType setup dialog is answered while the base Open has not yet returned.
 * The setup answers are written to a config file named by the taxpayer number in the startup
 * folder. The constructor and Dispose delete that file, so every test starts with no kept answers.
 * Within a test, SaveData has to run before SaveReportFilesBySBZL, because the filing file is
 * built from the stored tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using AxCELL50Lib;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The plug-in of form 10409 (annual related-party transactions report, 2008) as 011's report editor drives it:
    /// a ReportOperationContext over an AxCell in a form, the template from the plug-in's resource, the declaration
    /// (SBXX) in the taxpayer database made the program's way, and the setup dialog FrmSelRefType answered as a user
    /// does, its answers kept in the taxpayer's config file.
    /// </summary>
    public class Plugin10409Tests : PluginTest
    {
        private const string Nsrsbh = "91110000PLUG0409";
        /// <summary>
        /// Per-taxpayer file holding the setup answers; the tests read it to check what the dialog
        /// kept.
        /// </summary>
        private readonly string configFile = Path.Combine(Application.StartupPath, Nsrsbh + ".xml");

        public Plugin10409Tests() : base(Nsrsbh, "测试关联有限公司", "10409", Nsrsbh)
        {
            File.Delete(configFile);
        }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(configFile);
        }

        private int NewDeclaration()
        {
            return NewDeclaration("10409", "企业年度关联业务往来报告表", "2025年01月01日", "2025年12月31日", 3, "");
        }

        /// <summary>
        /// As FrmReportEdit_New opens a declaration with no saved workbook; the setup dialog that the plug-in shows is
        /// answered by clicking the named boxes and then 确定 (or 取消 when ok is false).
        /// </summary>
        private ReportOperationContext Open(int id, AxCell cell, bool ok, params string[] boxes)
        {
            // The timer ticks on the message loop, so it can find and answer the dialog while
            // base.Open is still running; it polls every 50 ms until the dialog is visible.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The Visible filter skips a dialog that exists but has not yet been shown.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FrmSelRefType" && f.Visible);
                if (dialog == null)
                    return;
                // Stopped first so that a later tick cannot click the boxes again while the dialog
                // is closing.
                timer.Stop();
                // Control.OnClick is protected, so it is reached by reflection to give each box
                // the click a user would.
                MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // Controls[name] looks only at the dialog's direct children, so each named box
                // must sit directly on the form.
                foreach (string box in boxes)
                    onClick.Invoke(dialog.Controls[box], new object[] { EventArgs.Empty });
                ((Button)dialog.Controls[ok ? "btnOk" : "btnCancel"]).PerformClick();
            };
            timer.Start();
            ReportOperationContext context = base.Open(id, cell);
            // Disposed once Open returns; the timer is no longer needed after that point.
            timer.Dispose();
            return context;
        }

        private static bool[] Shown(AxCell cell)
        {
            // Element i is the visibility of sheet i; the main test has 11 sheets, with sheet 0
            // the cover.
            return Enumerable.Range(0, cell.GetTotalSheets()).Select(cell.IsSheetVisible).ToArray();
        }

        private static string[] Stored(int id)
        {
            // File names are sorted so that the comparison does not depend on the order in which
            // records are stored.
            return new SBXMLBLL().GetModelList(" SBXXID = " + id).Select(x => x.FileName).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void ReportIsSetUpValidatedSavedReopenedAndFiled()
        {
            int id = NewDeclaration();
            AxCell cell = NewCell();
            // Related parties: yes; payments abroad: no. The hidden investment question keeps its yes.
            ReportOperationContext context = Open(id, cell, true, "chk1Y", "chkZFN");

            Assert.Equal("2025", cell.GetCellString(7, 14, 0));
            Assert.Equal(Nsrsbh, cell.GetCellString(5, 17, 0));
            // With payments abroad answered no, only sheet 9 (表九) is hidden.
            Assert.Equal(new[] { true, true, true, true, true, true, true, true, true, false, true }, Shown(cell));
            // The kept answers are, in order, related parties, investment and payments abroad;
            // here Y, the untouched Y and N.
            Assert.Contains("<add key=\"Init10409\" value=\"Y,Y,N\" />", File.ReadAllText(configFile));

            // 表一: a related party without its relation type; 表二, 表七 and 表八 filled in.
            Type(cell, 1, 1, 4, "HK Parent Ltd");
            // Type takes sheet, column, row, while the AxCell calls take column, row, sheet; this
            // sets sheet 1, column 3, row 4.
            cell.SetDroplistCellKey(3, 4, 1, "344");
            Type(cell, 2, 2, 7, "1000000");
            Type(cell, 2, 3, 7, "400000");
            Type(cell, 7, 3, 7, "HK Parent Ltd");
            cell.SetDroplistCellKey(5, 7, 7, "840");
            Type(cell, 7, 6, 7, "50000");
            Type(cell, 7, 9, 7, "2025-01-01");
            Type(cell, 7, 11, 7, "2025-12-31");
            Type(cell, 8, 10, 9, "2010-05-01");
            Type(cell, 8, 2, 7, "Overseas Sub Ltd");

            IList<SBBYZXX> valst = Validate(context);
            SBBYZXX error = Assert.Single(valst);
            // Row 4 of sheet 1 has a name but no relation type in column 6, which is filled later.
            Assert.Equal("表一第4行：关联关系类型不能为空。", error.ErrorContent);
            Assert.Equal(1, error.SheetInx);
            // SaveData still returns true with an error; it keeps status 0 and the error record,
            // and stores no table XML.
            Assert.True(context.SaveData(id.ToString()));
            Assert.Equal("0", new SBXXBLL().GetModel(id).BBZT);
            Assert.Single(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            Assert.Empty(Stored(id));

            // Filling column 6 of row 4 clears the only error, so the next save stores the tables.
            Type(cell, 1, 6, 4, "A");
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));
            SBXX saved = new SBXXBLL().GetModel(id);
            // After a save without errors the status becomes 12 and the stored validation errors
            // are removed.
            Assert.Equal("12", saved.BBZT);
            Assert.Equal("1", saved.CELLVERSION);
            Assert.Empty(new SBBYZXXBLL().GetModelList(" SBXXID = " + id));
            // One file a shown table; 表九 is hidden and the controlled-foreign-company sheet has no report.
            Assert.Equal(new[] { "10409_001", "10409_002", "10409_003", "10409_004", "10409_005", "10409_006", "10409_007", "10409_008", "10409_009" }, Stored(id));

            AxCell reopened = NewCell();
            // The workbook is saved as a Base64 string in SBBWJ, and the sheet visibility is saved
            // with it.
            reopened.ReadFromBase64Str(saved.SBBWJ);
            Assert.Equal("HK Parent Ltd", reopened.GetCellString(1, 4, 1));
            Assert.Equal(400000, reopened.GetCellDouble(3, 7, 2));
            Assert.False(reopened.IsSheetVisible(9));

            // The filing file joins the stored tables into one request, citing the taxpayer's accepted annual return of the year.
            SBXX annual = new SBXXBLL().GetModel(NewDeclaration("10421", "企业所得税年度纳税申报表（A类）", "2025年01月01日", "2025年12月31日", 3, ""));
            // The accepted annual return's serial number, which the filing file cites as ndsbpzxh.
            annual.SBLSH = "10421202500000017";
            new SBXXBLL().Update(annual);
            ReportJZSB jzsb = Assert.Single(context.SaveReportFilesBySBZL(id.ToString()).Reports);
            Assert.Equal("QysdsGlqyNd_20250101_20251231_" + Nsrsbh + ".zip", jzsb.ZipName);
            XDocument xml = XDocument.Load(jzsb.XMLPath);
            // Elements are matched by local name, so the namespace of the filing XML does not
            // matter.
            Func<string, XElement> element = name => xml.Descendants().First(x => x.Name.LocalName == name);
            Assert.Equal("企业年度关联业务往来报告表", xml.Root.Attribute("cnName").Value);
            Assert.Equal("测试关联有限公司", element("fm").Elements().First(x => x.Name.LocalName == "nsrmc").Value);
            Assert.Equal("A", element("glgxlx").Elements().First(x => x.Name.LocalName == "glgxlxDm").Value);
            Assert.Equal("400000", element("clspgr").Elements().First(x => x.Name.LocalName == "gljyje").Value);
            Assert.Equal("50000", element("dqrz").Elements().First(x => x.Name.LocalName == "rrje").Value);
            Assert.Equal("Overseas Sub Ltd", element("btzWgqyxx").Elements().First(x => x.Name.LocalName == "qymc").Value);
            Assert.Equal("10421202500000017", element("ndsbpzxh").Value);
            Assert.True(File.Exists(jzsb.CRCPath));
        }

        [Fact]
        public void ATaxpayerNameHoldingTheWordTypeIsFiledAsItStands()
        {
            // Only the envelope's type attribute takes the xsi prefix in the filing file.
            GlobalValue.NSRMC = "Prototype Trading Co.";
            int id = NewDeclaration();
            // Answering no to related parties leaves only the cover, so there is nothing to fill
            // in before saving.
            ReportOperationContext context = Open(id, NewCell(), true, "chk1N");
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));
            XDocument xml = XDocument.Load(Assert.Single(context.SaveReportFilesBySBZL(id.ToString()).Reports).XMLPath);
            Assert.Equal("Prototype Trading Co.", xml.Descendants().First(x => x.Name.LocalName == "nsrmc").Value);
        }

        [Fact]
        public void SetupAnswersDecideTheTablesShownCheckedAndSaved()
        {
            // Cancelled with no answers kept: every table is shown.
            AxCell cell = NewCell();
            // Cancel writes no config file and leaves all 11 sheets shown.
            Open(NewDeclaration(), cell, false);
            Assert.True(Shown(cell).All(x => x));
            Assert.False(File.Exists(configFile));

            // No related parties: only the cover; the empty tables are neither checked nor filed.
            int id = NewDeclaration();
            cell = NewCell();
            ReportOperationContext context = Open(id, cell, true, "chk1N");
            Assert.Equal(new[] { true, false, false, false, false, false, false, false, false, false, false }, Shown(cell));
            Assert.Empty(Validate(context));
            Assert.True(context.SaveData(id.ToString()));
            // Only the cover's table is stored, because hidden tables are neither validated nor
            // saved.
            Assert.Equal(new[] { "10409_001" }, Stored(id));

            // Opened again, the dialog starts from the kept no; after a yes with payments abroad the hidden investment
            // answer stays no, so 表八 and the controlled-foreign-company sheet are not shown.
            cell = NewCell();
            // The dialog starts from the kept answers, so the investment answer stays at the
            // earlier N.
            Open(NewDeclaration(), cell, true, "chk1Y", "chkZFY");
            Assert.Contains("value=\"Y,N,Y\"", File.ReadAllText(configFile));
            // Investment N hides sheets 8 and 10; payments abroad Y keeps sheet 9.
            Assert.Equal(new[] { true, true, true, true, true, true, true, true, false, true, false }, Shown(cell));
        }

        [Fact]
        public void ImportedInvestmentKeepsItsShareholderAndUndistributedProfitWhereTheFileReadsThem()
        {
            AxCell cell = NewCell();
            ReportOperationContext context = Open(NewDeclaration(), cell, true, "chk1Y", "chkZFN");
            belbelix._10409.TaxReturnForm fb8 = new belbelix._10409.TaxReturnForm
            {
                qygfxx = new belbelix._10409.EquityInterestInfo[0],
                btzqyNdqysdsSfxx = new belbelix._10409.TaxPaymentInfo(),
                btzqyNdsyb = new belbelix._10409.IncomeStatementInfo(),
                btzqyNdzcfzb = new belbelix._10409.BalanceSheetInfo { qtldfz = 100, wfplr = 300 },
                cbtzqyFdgxqk = new belbelix._10409.AffiliateEquityInfo(),
                btzqyQbgdxx = new[] { new belbelix._10409.ShareholderInfo { gdmc = "Holder", gjdqDm = "344", gjdqMc = "中国香港", nsrsbh = "HK0001", cgzl = "02",
                    qzsj = new belbelix._10409.DateRange { rqQ = "2025-01-01", rqZ = "2025-12-31" } } },
            };
            // The foreign-enterprise period uses yyyyMMdd, unlike the yyyy-MM-dd ranges of the
            // shareholder rows.
            fb8.btzWgqyxx.nsndqz.rqQ = "20250101";
            fb8.btzWgqyxx.nsndqz.rqZ = "20251231";
            belbelix._10409.RelatedPartyReportRequest sbb = new belbelix._10409.RelatedPartyReportRequest();
            sbb.sbbQysds2008NdGlywwlbgb.body.fb8 = new[] { fb8 };
            // The private operationBase field and its private Import8 are reached by reflection,
            // so the request object is imported without any file.
            object operation = typeof(ReportOperationContext).GetField("operationBase", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(context);
            operation.GetType().GetMethod("Import8", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(operation, new object[] { sbb });

            // The shareholder lands on row 27 of sheet 8: name in column 1, region key in column
            // 4, number in column 6, kind key in column 7.
            Assert.Equal(new[] { "Holder", "344", "HK0001", "02" },
                new[] { cell.GetCellString(1, 27, 8), cell.GetDroplistCellKey(4, 27, 8), cell.GetCellString(6, 27, 8), cell.GetDroplistCellKey(7, 27, 8) });
            // Other current liabilities (100) and undistributed profit (300) land in column 11,
            // rows 47 and 51.
            Assert.Equal(new[] { 100.0, 300.0 }, new[] { cell.GetCellDouble(11, 47, 8), cell.GetCellDouble(11, 51, 8) });
        }

        [Fact]
        public void ImportedUseRightsKeepEachRowsOwnFigures()
        {
            AxCell cell = NewCell();
            ReportOperationContext context = Open(NewDeclaration(), cell, true, "chk1Y", "chkZFN");
            belbelix._10409.RelatedPartyReportRequest sbb = new belbelix._10409.RelatedPartyReportRequest();
            sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.sbq.sr.jwGljyje = 100;
            sbb.sbbQysds2008NdGlywwlbgb.body.fb5.syq.zzq.sr.jwGljyje = 200;
            object operation = typeof(ReportOperationContext).GetField("operationBase", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(context);
            operation.GetType().GetMethod("Import5", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(operation, new object[] { sbb });

            // Rows 10 and 11 of 表五 are the trademark and copyright use rights, as the filing file orders them.
            Assert.Equal(new[] { 100.0, 200.0 }, new[] { cell.GetCellDouble(5, 10, 5), cell.GetCellDouble(5, 11, 5) });
        }

        [Fact]
        public void DatesAndHoldingKindsThatTheFilesNeedAreChecked()
        {
            int id = NewDeclaration();
            AxCell cell = NewCell();
            ReportOperationContext context = Open(id, cell, true, "chk1Y", "chkZFN");
            Type(cell, 7, 3, 8, "SG Finance Pte");
            // 2025-02-30 has the date's shape but names no real day, so both financing dates of
            // row 8 are refused.
            Type(cell, 7, 9, 8, "2025-02-30");
            // Choosing a holding kind on row 16 makes that row's four dates required.
            cell.SetDroplistCellKey(5, 16, 8, "01");
            // A shareholder name on row 27 without a kind or dates gives three errors for that
            // row.
            Type(cell, 8, 1, 27, "Holder");

            // The messages come out sheet by sheet, then row by row, and the order is checked
            // exactly.
            Assert.Equal(new[]
            {
                "表七第8行：融资起始时间应为日期。",
                "表七第8行：融资终止时间应为日期。",
                "表八：被投资外国企业的成立时间应为日期。",
                "表八第16行：总股份量起始时间应为日期。",
                "表八第16行：总股份量终止时间应为日期。",
                "表八第16行：持股起始时间应为日期。",
                "表八第16行：持股终止时间应为日期。",
                "表八第27行：股东的持股种类不能为空。",
                "表八第27行：股东持股起始时间应为日期。",
                "表八第27行：股东持股终止时间应为日期。",
            }, Validate(context).Select(v => v.ErrorContent).ToArray());
        }
    }
}
